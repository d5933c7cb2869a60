/*
 * Supplies Entity Framework with mapping views: each private GetView method returns a pair of a
 * fully qualified entity set name and the Entity SQL text that rebuilds that set. Apart from
 * GetView1091, the methods come in pairs that share a view name, one keyed in
 * SolrelorModelStoreContainer and one in Entities. Every query first projects each column of its
 * source set into a bracketed alias in an inner SELECT, then passes those aliases in order into a
 * type constructor for the target type. Short queries are verbatim strings; long ones are built in
 * a presized StringBuilder. None of the methods reads or writes a field, so they can be called in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Each GetView method pairs an entity set name with the Entity SQL that builds that set's
        /// rows from the other side of the mapping. A key in SolrelorModelStoreContainer has a body
        /// that reads from the Entities container. A key in Entities has a body that reads from the
        /// store container. Every query text must stay consistent with the model's mapping, or the
        /// views will not line up with the entity and store types.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1091()
        {
            // The capacity only presizes the buffer. If an edit makes the query longer, the
            // builder grows by itself, so a stale number costs an extra allocation but never
            // changes the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2261);
            // The literal is split at arbitrary points, often inside an identifier. For example,
            // "ContratosVentaLin" + "easIvasImpuesto_Serie" joins into
            // ContratosVentaLineasIvasImpuesto_Serie, so an edit must keep each name whole across
            // the split. The two key columns, Serie and Numero, use underscore aliases that need
            // no brackets. The other thirteen columns use dotted aliases, which must be bracketed
            // so the dot stays part of one name. The constructor takes these fifteen values by
            // position, so their order must match the declared property order of
            // SolrelorModel.ContratosVentaLineasIvasImpuesto.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasIvasImpuestos\r\n  " +
                    "      [SolrelorModel.ContratosVentaLineasIvasImpuesto](T1.ContratosVentaLin" +
                    "easIvasImpuesto_Serie, T1.ContratosVentaLineasIvasImpuesto_Numero, T1.[Co" +
                    "ntratosVentaLineasIvasImpuesto.Codigo_iva], T1.[ContratosVentaLineasIvasI" +
                    "mpuesto.Importe_base], T1.[ContratosVentaLineasIvasImpuesto.Imp_dto_pp], " +
                    "T1.[ContratosVentaLineasIvasImpuesto.Imp_dto_esp], T1.[ContratosVentaLinea" +
                    "sIvasImpuesto.Valor_iva], T1.[ContratosVentaLineasIvasImpuesto.Importe_iva" +
                    "], T1.[ContratosVentaLineasIvasImpuesto.Valor_recargo], T1.[ContratosVenta" +
                    "LineasIvasImpuesto.Importe_recargo], T1.[ContratosVentaLineasIvasImpuesto." +
                    "Valor_irpf], T1.[ContratosVentaLineasIvasImpuesto.Importe_irpf], T1.[Contr" +
                    "atosVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[ContratosVentaLi" +
                    "neasIvasImpuesto.Importe_total_linea], T1.[ContratosVentaLineasIvasImpuesto" +
                    ".Importe_bruto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS" +
                    " ContratosVentaLineasIvasImpuesto_Serie, \r\n            T.Numero AS Contrato" +
                    "sVentaLineasIvasImpuesto_Numero, \r\n            T.Codigo_iva AS [ContratosVent" +
                    "aLineasIvasImpuesto.Codigo_iva], \r\n            T.Importe_base AS [ContratosVent" +
                    "aLineasIvasImpuesto.Importe_base], \r\n            T.Imp_dto_pp AS [ContratosVentaLin" +
                    "easIvasImpuesto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLineas" +
                    "IvasImpuesto.Imp_dto_esp], \r\n            T.Valor_iva AS [ContratosVentaLineasIvasImpues" +
                    "to.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasIvasImpuesto.Importe_iv" +
                    "a], \r\n            T.Valor_recargo AS [ContratosVentaLineasIvasImpuesto.Valor_recargo" +
                    "], \r\n            T.Importe_recargo AS [ContratosVentaLineasIvasImpuesto.Importe_recargo" +
                    "], \r\n            T.Valor_irpf AS [ContratosVentaLineasIvasImpuesto.Valor_irpf], \r\n      " +
                    "      T.Importe_irpf AS [ContratosVentaLineasIvasImpuesto.Importe_irpf], \r\n    " +
                    "        T.Importe_otros_impuestos AS [ContratosVentaLineasIvasImpuesto.Importe_otros_imp" +
                    "uestos], \r\n            T.Importe_total_linea AS [ContratosVentaLineasIvasImpuesto." +
                    "Importe_total_linea], \r\n            T.Importe_bruto AS [ContratosVentaLineasIvasImpuesto." +
                    "Importe_bruto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCon" +
                    "tainer.ContratosVentaLineasIvasImpuestos AS T\r\n    ) AS T1");
            // The key names the entity set, which is plural, while the constructor in the query
            // builds the singular entity type. ToString produces the finished query only after
            // every piece has been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentaLineasIvasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view of V_ContratosVenta from the conceptual set of the same name.
        /// It is the reverse of GetView1093.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1092()
        {
            // The "-- Constructing" text is an Entity SQL line comment that runs to the next line
            // break. If the newline after it were removed, the type constructor on the following
            // line would become part of the comment and the query would break. The target type
            // sits under SolrelorModel.Store, because this key belongs to the store container.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosVenta", @"
    SELECT VALUE -- Constructing V_ContratosVenta
        [SolrelorModel.Store.V_ContratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1.[V_ContratosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_ContratosVenta.NombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosVenta.Serie], 
            T.Numero AS [V_ContratosVenta.Numero], 
            T.Fecha_hora AS [V_ContratosVenta.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosVenta.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosVenta.NombreCompleto], 
            T.Cantidad AS [V_ContratosVenta.Cantidad], 
            T.Total_factura AS [V_ContratosVenta.Total_factura], 
            True AS _from0
        FROM Entities.V_ContratosVenta AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the conceptual view of V_ContratosVenta from the store set. It mirrors
        /// GetView1092, with the source and target containers swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1093()
        {
            // All seven columns keep the same position here as on the store side, Serie first and
            // Total_factura last. A column added to one type must be added at the matching
            // position in both queries and in both inner SELECT lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ContratosVenta", @"
    SELECT VALUE -- Constructing V_ContratosVenta
        [SolrelorModel.V_ContratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1.[V_ContratosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_ContratosVenta.NombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Total_factura])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosVenta.Serie], 
            T.Numero AS [V_ContratosVenta.Numero], 
            T.Fecha_hora AS [V_ContratosVenta.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosVenta.Codigo_persona], 
            T.NombreCompleto AS [V_ContratosVenta.NombreCompleto], 
            T.Cantidad AS [V_ContratosVenta.Cantidad], 
            T.Total_factura AS [V_ContratosVenta.Total_factura], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ContratosVenta AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view of V_ContratosVentaEstados, read from the Entities set. It is the
        /// reverse of GetView1095.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1094()
        {
            // The fourteen constructor arguments follow the store type's property order, which
            // puts Su_referencia third, right after Numero. Each alias in the inner SELECT is
            // passed through unchanged, so T.Su_referencia reaches the third parameter of
            // SolrelorModel.Store.V_ContratosVentaEstados.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosVentaEstados", @"
    SELECT VALUE -- Constructing V_ContratosVentaEstados
        [SolrelorModel.Store.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Su_referencia], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosVentaEstados.Serie], 
            T.Numero AS [V_ContratosVentaEstados.Numero], 
            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosVentaEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosVentaEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_ContratosVentaEstados AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of V_ContratosVentaEstados, read from the store set. It mirrors
        /// GetView1094.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1095()
        {
            // These are the same fourteen columns as GetView1094, but Su_referencia comes last,
            // both in the constructor and in the inner SELECT. Arguments are matched by position,
            // not by alias name. Copying the column order from the store-side query would
            // therefore hand Su_referencia's value to the Fecha_hora parameter, and shift every
            // later column by one.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ContratosVentaEstados", @"
    SELECT VALUE -- Constructing V_ContratosVentaEstados
        [SolrelorModel.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto], T1.[V_ContratosVentaEstados.Su_referencia])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosVentaEstados.Serie], 
            T.Numero AS [V_ContratosVentaEstados.Numero], 
            T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosVentaEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosVentaEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], 
            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ContratosVentaEstados AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view of V_DocLinEstadosContratosVenta, built from the conceptual set. It is
        /// the reverse of GetView1097.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1096()
        {
            // The capacity only presizes the buffer, as in GetView1091. Text longer than this
            // still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2536);
            // This constructor takes eighteen values, starting with Fk_centro, Tipo_doc and Id,
            // ahead of Serie, Numero and Linea. The quantity columns (Cantidad, Cantidad_asociada,
            // Cantidad_anulada, Cantidad_pendiente) precede the status columns, from Pendiente
            // through PendienteAnuladoParte. The inner SELECT lists them in the same order.
            // Several splits fall inside aliases, so an edited alias must be checked in its joined
            // form.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [" +
                    "SolrelorModel.Store.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContra" +
                    "tosVenta.Fk_centro], T1.[V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_Doc" +
                    "LinEstadosContratosVenta.Id], T1.[V_DocLinEstadosContratosVenta.Serie], T1." +
                    "[V_DocLinEstadosContratosVenta.Numero], T1.[V_DocLinEstadosContratosVenta.Li" +
                    "nea], T1.[V_DocLinEstadosContratosVenta.Fk_articulo], T1.[V_DocLinEstadosCo" +
                    "ntratosVenta.Articulo_descripcion], T1.[V_DocLinEstadosContratosVenta.Cantid" +
                    "ad], T1.[V_DocLinEstadosContratosVenta.Cantidad_asociada], T1.[V_DocLinEstad" +
                    "osContratosVenta.Cantidad_anulada], T1.[V_DocLinEstadosContratosVenta.Cantida" +
                    "d_pendiente], T1.[V_DocLinEstadosContratosVenta.Pendiente], T1.[V_DocLinEstad" +
                    "osContratosVenta.AsociadoTotal], T1.[V_DocLinEstadosContratosVenta.Asociado" +
                    "Parcial], T1.[V_DocLinEstadosContratosVenta.AnuladoTotal], T1.[V_DocLinEstad" +
                    "osContratosVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosContratosVenta.Pe" +
                    "ndienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_cent" +
                    "ro AS [V_DocLinEstadosContratosVenta.Fk_centro], \r\n            T.Tipo_doc AS ["+
                    "V_DocLinEstadosContratosVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosC" +
                    "ontratosVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosContratosVenta.Serie], " +
                    "\r\n            T.Numero AS [V_DocLinEstadosContratosVenta.Numero], \r\n            T" +
                    ".Linea AS [V_DocLinEstadosContratosVenta.Linea], \r\n            T.Fk_articulo AS [V_D" +
                    "ocLinEstadosContratosVenta.Fk_articulo], \r\n            T.Articulo_descripcion AS [" +
                    "V_DocLinEstadosContratosVenta.Articulo_descripcion], \r\n            T.Cantidad AS [V_" +
                    "DocLinEstadosContratosVenta.Cantidad], \r\n            T.Cantidad_asociada AS [V_Doc" +
                    "LinEstadosContratosVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_" +
                    "DocLinEstadosContratosVenta.Cantidad_anulada], \r\n            T.Cantidad_pendiente AS" +
                    " [V_DocLinEstadosContratosVenta.Cantidad_pendiente], \r\n            T.Pendiente AS [V" +
                    "_DocLinEstadosContratosVenta.Pendiente], \r\n            T.AsociadoTotal AS [V_DocLin" +
                    "EstadosContratosVenta.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_DocLinEs" +
                    "tadosContratosVenta.AsociadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEsta" +
                    "dosContratosVenta.AnuladoTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstad" +
                    "osContratosVenta.AsociadoAnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_" +
                    "DocLinEstadosContratosVenta.PendienteAnuladoParte], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.V_DocLinEstadosContratosVenta AS T\r\n    ) AS T1");
            // The key sits in the store container, while the FROM clause inside the text names
            // Entities.V_DocLinEstadosContratosVenta. Swapping either one without the other would
            // point the view back at its own set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosContratosVenta", builder.ToString());
        }
        /// <summary>
        /// Conceptual view of V_DocLinEstadosContratosVenta, built from the store set. It mirrors
        /// GetView1096.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1097()
        {
            // This capacity is 13 more than GetView1096's. That equals the 19 extra characters of
            // SolrelorModelStoreContainer. over Entities., minus the 6 characters of Store. that
            // this type name lacks. GetView1099 and GetView1098 differ by the same 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            // The eighteen columns keep the same order as the store side, so a
            // position-by-position comparison with GetView1096 is a quick check after an edit.
            // Only the target type prefix and the FROM container differ between the two.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [" +
                    "SolrelorModel.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContratosVenta." +
                    "Fk_centro], T1.[V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_DocLinEstadosCo" +
                    "ntratosVenta.Id], T1.[V_DocLinEstadosContratosVenta.Serie], T1.[V_DocLinEstado" +
                    "sContratosVenta.Numero], T1.[V_DocLinEstadosContratosVenta.Linea], T1.[V_DocLin" +
                    "EstadosContratosVenta.Fk_articulo], T1.[V_DocLinEstadosContratosVenta.Articulo_" +
                    "descripcion], T1.[V_DocLinEstadosContratosVenta.Cantidad], T1.[V_DocLinEstadosC" +
                    "ontratosVenta.Cantidad_asociada], T1.[V_DocLinEstadosContratosVenta.Cantidad_an" +
                    "ulada], T1.[V_DocLinEstadosContratosVenta.Cantidad_pendiente], T1.[V_DocLinEstad" +
                    "osContratosVenta.Pendiente], T1.[V_DocLinEstadosContratosVenta.AsociadoTotal], T1." +
                    "[V_DocLinEstadosContratosVenta.AsociadoParcial], T1.[V_DocLinEstadosContratosVenta" +
                    ".AnuladoTotal], T1.[V_DocLinEstadosContratosVenta.AsociadoAnuladoTotal], T1.[V_Doc" +
                    "LinEstadosContratosVenta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n         " +
                    "   T.Fk_centro AS [V_DocLinEstadosContratosVenta.Fk_centro], \r\n            T.Tipo_doc A" +
                    "S [V_DocLinEstadosContratosVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosContrato" +
                    "sVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosContratosVenta.Serie], \r\n            T." +
                    "Numero AS [V_DocLinEstadosContratosVenta.Numero], \r\n            T.Linea AS [V_DocLinEsta" +
                    "dosContratosVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosContratosVenta.F" +
                    "k_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosContratosVenta.Artic" +
                    "ulo_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosContratosVenta.Cantidad], \r\n      " +
                    "      T.Cantidad_asociada AS [V_DocLinEstadosContratosVenta.Cantidad_asociada], \r\n    " +
                    "        T.Cantidad_anulada AS [V_DocLinEstadosContratosVenta.Cantidad_anulada], \r\n   " +
                    "         T.Cantidad_pendiente AS [V_DocLinEstadosContratosVenta.Cantidad_pendiente], \r\n    " +
                    "        T.Pendiente AS [V_DocLinEstadosContratosVenta.Pendiente], \r\n            T.AsociadoTotal" +
                    " AS [V_DocLinEstadosContratosVenta.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_Do" +
                    "cLinEstadosContratosVenta.AsociadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEst" +
                    "adosContratosVenta.AnuladoTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosC" +
                    "ontratosVenta.AsociadoAnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEs" +
                    "tadosContratosVenta.PendienteAnuladoParte], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.V_DocLinEstadosContratosVenta AS T\r\n    ) AS T1");
            // Pairs the Entities set name with the finished query text. It is the counterpart of
            // the store key returned by GetView1096.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosContratosVenta", builder.ToString());
        }
        /// <summary>
        /// Store-side view of V_ArticulosTarifas, read from the conceptual set. It is the reverse
        /// of GetView1099.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1098()
        {
            // The capacity presizes the buffer for this long query. It has no effect on the text
            // that is produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            // There are twenty-four columns: Codigo and Descripcion, then Tarifa1 to Tarifa10,
            // then Tarifa1_iva_incluido to Tarifa10_iva_incluido, then Ultimo_precio and
            // Fecha_ultimo_precio. The numbered series are written out one by one with no loop, so
            // adding an eleventh tariff means inserting it by hand at the right position in both
            // the constructor list and the inner SELECT list.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [SolrelorMo" +
                    "del.Store.V_ArticulosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_Articulo" +
                    "sTarifas.Descripcion], T1.[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarif" +
                    "as.Tarifa2], T1.[V_ArticulosTarifas.Tarifa3], T1.[V_ArticulosTarifas.Tarifa4]" +
                    ", T1.[V_ArticulosTarifas.Tarifa5], T1.[V_ArticulosTarifas.Tarifa6], T1.[V_Ar" +
                    "ticulosTarifas.Tarifa7], T1.[V_ArticulosTarifas.Tarifa8], T1.[V_ArticulosTar" +
                    "ifas.Tarifa9], T1.[V_ArticulosTarifas.Tarifa10], T1.[V_ArticulosTarifas.Tarif" +
                    "a1_iva_incluido], T1.[V_ArticulosTarifas.Tarifa2_iva_incluido], T1.[V_Articu" +
                    "losTarifas.Tarifa3_iva_incluido], T1.[V_ArticulosTarifas.Tarifa4_iva_incluido" +
                    "], T1.[V_ArticulosTarifas.Tarifa5_iva_incluido], T1.[V_ArticulosTarifas.Tarifa" +
                    "6_iva_incluido], T1.[V_ArticulosTarifas.Tarifa7_iva_incluido], T1.[V_Articulo" +
                    "sTarifas.Tarifa8_iva_incluido], T1.[V_ArticulosTarifas.Tarifa9_iva_incluido], T" +
                    "1.[V_ArticulosTarifas.Tarifa10_iva_incluido], T1.[V_ArticulosTarifas.Ultimo_pre" +
                    "cio], T1.[V_ArticulosTarifas.Fecha_ultimo_precio])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS [V_ArticulosTarifas.Codigo], \r\n            T.Descrip" +
                    "cion AS [V_ArticulosTarifas.Descripcion], \r\n            T.Tarifa1 AS [V_ArticulosTa" +
                    "rifas.Tarifa1], \r\n            T.Tarifa2 AS [V_ArticulosTarifas.Tarifa2], \r\n       " +
                    "     T.Tarifa3 AS [V_ArticulosTarifas.Tarifa3], \r\n            T.Tarifa4 AS [V_Articul" +
                    "osTarifas.Tarifa4], \r\n            T.Tarifa5 AS [V_ArticulosTarifas.Tarifa5], \r\n    " +
                    "        T.Tarifa6 AS [V_ArticulosTarifas.Tarifa6], \r\n            T.Tarifa7 AS [V_Ar" +
                    "ticulosTarifas.Tarifa7], \r\n            T.Tarifa8 AS [V_ArticulosTarifas.Tarifa8], \r\n      " +
                    "      T.Tarifa9 AS [V_ArticulosTarifas.Tarifa9], \r\n            T.Tarifa10 AS [V_Arti" +
                    "culosTarifas.Tarifa10], \r\n            T.Tarifa1_iva_incluido AS [V_ArticulosTarifas.Tarifa1_i" +
                    "va_incluido], \r\n            T.Tarifa2_iva_incluido AS [V_ArticulosTarifas.Tarifa2_iva_i" +
                    "ncluido], \r\n            T.Tarifa3_iva_incluido AS [V_ArticulosTarifas.Tarifa3_iva_incl" +
                    "uido], \r\n            T.Tarifa4_iva_incluido AS [V_ArticulosTarifas.Tarifa4_iva_incluid" +
                    "o], \r\n            T.Tarifa5_iva_incluido AS [V_ArticulosTarifas.Tarifa5_iva_incluido], " +
                    "\r\n            T.Tarifa6_iva_incluido AS [V_ArticulosTarifas.Tarifa6_iva_incluido], \r\n " +
                    "           T.Tarifa7_iva_incluido AS [V_ArticulosTarifas.Tarifa7_iva_incluido], \r\n   " +
                    "         T.Tarifa8_iva_incluido AS [V_ArticulosTarifas.Tarifa8_iva_incluido], \r\n      " +
                    "      T.Tarifa9_iva_incluido AS [V_ArticulosTarifas.Tarifa9_iva_incluido], \r\n         " +
                    "   T.Tarifa10_iva_incluido AS [V_ArticulosTarifas.Tarifa10_iva_incluido], \r\n          " +
                    "  T.Ultimo_precio AS [V_ArticulosTarifas.Ultimo_precio], \r\n            T.Fecha_ultim" +
                    "o_precio AS [V_ArticulosTarifas.Fecha_ultimo_precio], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.V_ArticulosTarifas AS T\r\n    ) AS T1");
            // The store-container key goes with a query whose FROM clause reads
            // Entities.V_ArticulosTarifas. This keeps the direction the same as the other
            // store-keyed views.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosTarifas", builder.ToString());
        }
        /// <summary>
        /// Conceptual view of V_ArticulosTarifas, read from the store set. It mirrors GetView1098.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1099()
        {
            // This capacity is 13 above GetView1098's, for the same container and type-name length
            // difference noted for GetView1097.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // The column order is identical to GetView1098, from Codigo to Fecha_ultimo_precio.
            // The target type drops the Store segment, and the FROM clause reads
            // SolrelorModelStoreContainer.V_ArticulosTarifas. Here too the literal breaks inside
            // names such as "Tarifa" + "5_iva_incluido", so each joined alias must still match its
            // T1 reference exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [SolrelorMo" +
                    "del.V_ArticulosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_ArticulosTarifa" +
                    "s.Descripcion], T1.[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarifas.Tarifa2" +
                    "], T1.[V_ArticulosTarifas.Tarifa3], T1.[V_ArticulosTarifas.Tarifa4], T1.[V_Art" +
                    "iculosTarifas.Tarifa5], T1.[V_ArticulosTarifas.Tarifa6], T1.[V_ArticulosTarifa" +
                    "s.Tarifa7], T1.[V_ArticulosTarifas.Tarifa8], T1.[V_ArticulosTarifas.Tarifa9], T" +
                    "1.[V_ArticulosTarifas.Tarifa10], T1.[V_ArticulosTarifas.Tarifa1_iva_incluido], T" +
                    "1.[V_ArticulosTarifas.Tarifa2_iva_incluido], T1.[V_ArticulosTarifas.Tarifa3_iva_i" +
                    "ncluido], T1.[V_ArticulosTarifas.Tarifa4_iva_incluido], T1.[V_ArticulosTarifas.Ta" +
                    "rifa5_iva_incluido], T1.[V_ArticulosTarifas.Tarifa6_iva_incluido], T1.[V_Articulos" +
                    "Tarifas.Tarifa7_iva_incluido], T1.[V_ArticulosTarifas.Tarifa8_iva_incluido], T1.[V_" +
                    "ArticulosTarifas.Tarifa9_iva_incluido], T1.[V_ArticulosTarifas.Tarifa10_iva_incluido]" +
                    ", T1.[V_ArticulosTarifas.Ultimo_precio], T1.[V_ArticulosTarifas.Fecha_ultimo_precio])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_ArticulosTarifas.Codigo]" +
                    ", \r\n            T.Descripcion AS [V_ArticulosTarifas.Descripcion], \r\n            T.Tarifa1" +
                    " AS [V_ArticulosTarifas.Tarifa1], \r\n            T.Tarifa2 AS [V_ArticulosTarifas.Tarif" +
                    "a2], \r\n            T.Tarifa3 AS [V_ArticulosTarifas.Tarifa3], \r\n            T.Tarifa" +
                    "4 AS [V_ArticulosTarifas.Tarifa4], \r\n            T.Tarifa5 AS [V_ArticulosTarifas.Tarif" +
                    "a5], \r\n            T.Tarifa6 AS [V_ArticulosTarifas.Tarifa6], \r\n            T.Tarifa" +
                    "7 AS [V_ArticulosTarifas.Tarifa7], \r\n            T.Tarifa8 AS [V_ArticulosTarifas.Tari" +
                    "fa8], \r\n            T.Tarifa9 AS [V_ArticulosTarifas.Tarifa9], \r\n            T.Tari" +
                    "fa10 AS [V_ArticulosTarifas.Tarifa10], \r\n            T.Tarifa1_iva_incluido AS [V_Artic" +
                    "ulosTarifas.Tarifa1_iva_incluido], \r\n            T.Tarifa2_iva_incluido AS [V_Articulo" +
                    "sTarifas.Tarifa2_iva_incluido], \r\n            T.Tarifa3_iva_incluido AS [V_ArticulosT" +
                    "arifas.Tarifa3_iva_incluido], \r\n            T.Tarifa4_iva_incluido AS [V_ArticulosTarifas" +
                    ".Tarifa4_iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [V_ArticulosTarifas.Tarifa" +
                    "5_iva_incluido], \r\n            T.Tarifa6_iva_incluido AS [V_ArticulosTarifas.Tarifa6_iv" +
                    "a_incluido], \r\n            T.Tarifa7_iva_incluido AS [V_ArticulosTarifas.Tarifa7_iva_" +
                    "incluido], \r\n            T.Tarifa8_iva_incluido AS [V_ArticulosTarifas.Tarifa8_iva_in" +
                    "cluido], \r\n            T.Tarifa9_iva_incluido AS [V_ArticulosTarifas.Tarifa9_iva_incl" +
                    "uido], \r\n            T.Tarifa10_iva_incluido AS [V_ArticulosTarifas.Tarifa10_iva_inc" +
                    "luido], \r\n            T.Ultimo_precio AS [V_ArticulosTarifas.Ultimo_precio], \r\n    " +
                    "        T.Fecha_ultimo_precio AS [V_ArticulosTarifas.Fecha_ultimo_precio], \r\n         " +
                    "   True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ArticulosTarifas A" +
                    "S T\r\n    ) AS T1");
            // Returns the Entities key with the built text. Together with GetView1098, this closes
            // the round trip for V_ArticulosTarifas in both directions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosTarifas", builder.ToString());
        }
    }
}
