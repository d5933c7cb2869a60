/*
 * Supplies Entity Framework with ready-made mapping views. Each private method returns a pair
 * whose key names an entity set as Container.Set and whose value is the Entity SQL text that
 * defines that set. Sets under SolrelorModelStoreContainer get a view that reads the matching
 * conceptual set in Entities, and sets under Entities get a view that reads the store set, so
 * apart from the first method the views here come in adjacent pairs. Every query has one shape: an
 * inner SELECT renames each source column to an alias, and an outer SELECT VALUE passes those
 * aliases, in order, to the target type's constructor. The methods share no state, can be called
 * in any order, and build their string anew on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set
        /// Entities.ContratosVentaLineasIvasImpuestos, read from the store set of the same name
        /// under SolrelorModelStoreContainer. The outer constructor takes 15 values: the first two
        /// come from Serie and Numero, and the other 13 come from the tax and amount columns, in
        /// the order listed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1109()
        {
            // The capacity only presizes the buffer, and Append grows it if the text is longer, so
            // editing the query does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2261);
            // The text is cut into fixed-width pieces with no regard for word boundaries, so a
            // name can span two calls: 'ContratosVentaLineasIvasImpues' at the end of the next
            // piece and 'to_Serie' after it join into ContratosVentaLineasIvasImpuesto_Serie. Edit
            // the joined text, not a single piece, and keep the calls in this order. The -- starts
            // an Entity SQL comment that ends at the following \r\n, and without that line break
            // the constructor would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasIvasImpuestos\r\n        [A");
            builder.Append("grocoopModel.ContratosVentaLineasIvasImpuesto](T1.ContratosVentaLineasIvasImpues");
            builder.Append("to_Serie, T1.ContratosVentaLineasIvasImpuesto_Numero, T1.[ContratosVentaLineasIv");
            builder.Append("asImpuesto.Codigo_iva], T1.[ContratosVentaLineasIvasImpuesto.Importe_base], T1.[");
            builder.Append("ContratosVentaLineasIvasImpuesto.Imp_dto_pp], T1.[ContratosVentaLineasIvasImpues");
            builder.Append("to.Imp_dto_esp], T1.[ContratosVentaLineasIvasImpuesto.Valor_iva], T1.[ContratosV");
            builder.Append("entaLineasIvasImpuesto.Importe_iva], T1.[ContratosVentaLineasIvasImpuesto.Valor_");
            builder.Append("recargo], T1.[ContratosVentaLineasIvasImpuesto.Importe_recargo], T1.[ContratosVe");
            builder.Append("ntaLineasIvasImpuesto.Valor_irpf], T1.[ContratosVentaLineasIvasImpuesto.Importe_");
            builder.Append("irpf], T1.[ContratosVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[Contra");
            builder.Append("tosVentaLineasIvasImpuesto.Importe_total_linea], T1.[ContratosVentaLineasIvasImp");
            // The outer query reads T1, a derived table over the store set. Each constructor
            // argument must match, brackets included, an alias given in this inner SELECT.
            builder.Append("uesto.Importe_bruto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS Contr");
            builder.Append("atosVentaLineasIvasImpuesto_Serie, \r\n            T.Numero AS ContratosVentaLinea");
            // Serie and Numero use plain underscore aliases, which need no brackets. Every other
            // alias contains a dot and is bracketed so that Entity SQL reads it as one name rather
            // than as a member access on T1.
            builder.Append("sIvasImpuesto_Numero, \r\n            T.Codigo_iva AS [ContratosVentaLineasIvasImp");
            builder.Append("uesto.Codigo_iva], \r\n            T.Importe_base AS [ContratosVentaLineasIvasImpu");
            builder.Append("esto.Importe_base], \r\n            T.Imp_dto_pp AS [ContratosVentaLineasIvasImpue");
            builder.Append("sto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLineasIvasImpuest");
            builder.Append("o.Imp_dto_esp], \r\n            T.Valor_iva AS [ContratosVentaLineasIvasImpuesto.V");
            builder.Append("alor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasIvasImpuesto.Impo");
            builder.Append("rte_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasIvasImpuesto.Val");
            builder.Append("or_recargo], \r\n            T.Importe_recargo AS [ContratosVentaLineasIvasImpuest");
            builder.Append("o.Importe_recargo], \r\n            T.Valor_irpf AS [ContratosVentaLineasIvasImpue");
            builder.Append("sto.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosVentaLineasIvasImpues");
            builder.Append("to.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [ContratosVentaLine");
            builder.Append("asIvasImpuesto.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS ");
            builder.Append("[ContratosVentaLineasIvasImpuesto.Importe_total_linea], \r\n            T.Importe_");
            // Every inner SELECT in this class projects this constant column, but no outer
            // constructor here reads it, and it does not change which rows are returned.
            builder.Append("bruto AS [ContratosVentaLineasIvasImpuesto.Importe_bruto], \r\n            True AS");
            // The source is the store set, which makes this a query view: rows read through
            // Entities.ContratosVentaLineasIvasImpuestos come from this table, with no WHERE
            // clause, so every row becomes one entity.
            builder.Append(" _from0\r\n        FROM SolrelorModelStoreContainer.ContratosVentaLineasIvasImpues");
            builder.Append("tos AS T\r\n    ) AS T1");
            // The key must be the full Container.Set name of the set this view defines, and the
            // value is the whole query assembled above.
            return new KeyValuePair<string, string>("Entities.ContratosVentaLineasIvasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the view keyed by the store set SolrelorModelStoreContainer.V_ContratosVenta.
        /// Its FROM names the conceptual set Entities.V_ContratosVenta, so it expresses store rows
        /// in terms of conceptual entities, the direction Entity Framework uses when saving
        /// changes. The method below reads the other way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1110()
        {
            // The seven properties are passed in the declared order of
            // SolrelorModel.Store.V_ContratosVenta. The query is a single short literal, so no
            // builder is needed.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosVenta", "\r\n    SELECT VALUE -- Constructing V_ContratosVenta\r\n        [SolrelorModel.Store.V_ContratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1.[V_ContratosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_ContratosVenta.NombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Total_factura])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVenta.Serie], \r\n            T.Numero AS [V_ContratosVenta.Numero], \r\n            T.Fecha_hora AS [V_ContratosVenta.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVenta.Codigo_persona], \r\n            T.NombreCompleto AS [V_ContratosVenta.NombreCompleto], \r\n            T.Cantidad AS [V_ContratosVenta.Cantidad], \r\n            T.Total_factura AS [V_ContratosVenta.Total_factura], \r\n            True AS _from0\r\n        FROM Entities.V_ContratosVenta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Query view for Entities.V_ContratosVenta. It uses the same seven columns as the previous
        /// method, but it constructs the conceptual type SolrelorModel.V_ContratosVenta from the
        /// store set. The two strings differ only in the .Store segment of the type name and in the
        /// FROM set, so a column added to one must be added to both, in the same position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1111()
        {
            // The query is one literal, so there are no split pieces to keep in step. Its inner
            // SELECT and its constructor list both follow the seven-column order.
            return new KeyValuePair<string, string>("Entities.V_ContratosVenta", "\r\n    SELECT VALUE -- Constructing V_ContratosVenta\r\n        [SolrelorModel.V_ContratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1.[V_ContratosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_ContratosVenta.NombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Total_factura])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVenta.Serie], \r\n            T.Numero AS [V_ContratosVenta.Numero], \r\n            T.Fecha_hora AS [V_ContratosVenta.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVenta.Codigo_persona], \r\n            T.NombreCompleto AS [V_ContratosVenta.NombreCompleto], \r\n            T.Cantidad AS [V_ContratosVenta.Cantidad], \r\n            T.Total_factura AS [V_ContratosVenta.Total_factura], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ContratosVenta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_ContratosVentaEstados with 14 columns, built from the conceptual
        /// set. Its alias list and its constructor list follow the same order, with Su_referencia
        /// third.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1112()
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosVentaEstados", "\r\n    SELECT VALUE -- Constructing V_ContratosVentaEstados\r\n        [SolrelorModel.Store.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Su_referencia], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVentaEstados.Serie], \r\n            T.Numero AS [V_ContratosVentaEstados.Numero], \r\n            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVentaEstados.Codigo_persona], \r\n            T.Total_factura AS [V_ContratosVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro], \r\n            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_ContratosVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_ContratosVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_ContratosVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_ContratosVentaEstados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Query view for Entities.V_ContratosVentaEstados. Its constructor lists the same 14
        /// columns as the method above but puts Su_referencia last instead of third, because each
        /// list follows the declared order of its own type. In the conceptual type the third
        /// position is Fecha_hora, so passing Su_referencia third here would hand its value to
        /// Fecha_hora.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1113()
        {
            // The inner SELECT also moves Su_referencia to the end. Its order does not affect the
            // result, since the outer list picks columns by alias, but keeping it aligned with the
            // constructor makes the two lists easy to compare.
            return new KeyValuePair<string, string>("Entities.V_ContratosVentaEstados", "\r\n    SELECT VALUE -- Constructing V_ContratosVentaEstados\r\n        [SolrelorModel.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto], T1.[V_ContratosVentaEstados.Su_referencia])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVentaEstados.Serie], \r\n            T.Numero AS [V_ContratosVentaEstados.Numero], \r\n            T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVentaEstados.Codigo_persona], \r\n            T.Total_factura AS [V_ContratosVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro], \r\n            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_ContratosVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_ContratosVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_ContratosVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], \r\n            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ContratosVentaEstados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_DocLinEstadosContratosVenta, taking 18 columns from the conceptual
        /// set of that name. The type named in brackets at the start of the constructor, the key
        /// and the FROM clause must each agree with the model's names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1114()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2536);
            // Pieces are split the same way as above: the bracketed type name starts at the end of
            // this piece and continues on the next, so renaming the type means editing across both
            // calls.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [Agroc");
            builder.Append("oopModel.Store.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContratosVenta.");
            builder.Append("Fk_centro], T1.[V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_DocLinEstadosCont");
            builder.Append("ratosVenta.Id], T1.[V_DocLinEstadosContratosVenta.Serie], T1.[V_DocLinEstadosCon");
            builder.Append("tratosVenta.Numero], T1.[V_DocLinEstadosContratosVenta.Linea], T1.[V_DocLinEstad");
            builder.Append("osContratosVenta.Fk_articulo], T1.[V_DocLinEstadosContratosVenta.Articulo_descri");
            builder.Append("pcion], T1.[V_DocLinEstadosContratosVenta.Cantidad], T1.[V_DocLinEstadosContrato");
            builder.Append("sVenta.Cantidad_asociada], T1.[V_DocLinEstadosContratosVenta.Cantidad_anulada], ");
            builder.Append("T1.[V_DocLinEstadosContratosVenta.Cantidad_pendiente], T1.[V_DocLinEstadosContra");
            builder.Append("tosVenta.Pendiente], T1.[V_DocLinEstadosContratosVenta.AsociadoTotal], T1.[V_Doc");
            builder.Append("LinEstadosContratosVenta.AsociadoParcial], T1.[V_DocLinEstadosContratosVenta.Anu");
            builder.Append("ladoTotal], T1.[V_DocLinEstadosContratosVenta.AsociadoAnuladoTotal], T1.[V_DocLi");
            // The constructor list closes here with PendienteAnuladoParte, the eighteenth value.
            // The inner SELECT that follows gives each column the alias this list refers to.
            builder.Append("nEstadosContratosVenta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.Fk_centro AS [V_DocLinEstadosContratosVenta.Fk_centro], \r\n           ");
            builder.Append(" T.Tipo_doc AS [V_DocLinEstadosContratosVenta.Tipo_doc], \r\n            T.Id AS [");
            builder.Append("V_DocLinEstadosContratosVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosCont");
            builder.Append("ratosVenta.Serie], \r\n            T.Numero AS [V_DocLinEstadosContratosVenta.Nume");
            builder.Append("ro], \r\n            T.Linea AS [V_DocLinEstadosContratosVenta.Linea], \r\n         ");
            builder.Append("   T.Fk_articulo AS [V_DocLinEstadosContratosVenta.Fk_articulo], \r\n            T");
            builder.Append(".Articulo_descripcion AS [V_DocLinEstadosContratosVenta.Articulo_descripcion], \r");
            builder.Append("\n            T.Cantidad AS [V_DocLinEstadosContratosVenta.Cantidad], \r\n         ");
            builder.Append("   T.Cantidad_asociada AS [V_DocLinEstadosContratosVenta.Cantidad_asociada], \r\n ");
            builder.Append("           T.Cantidad_anulada AS [V_DocLinEstadosContratosVenta.Cantidad_anulada");
            builder.Append("], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosContratosVenta.Cantidad");
            builder.Append("_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosContratosVenta.Pendien");
            builder.Append("te], \r\n            T.AsociadoTotal AS [V_DocLinEstadosContratosVenta.AsociadoTot");
            builder.Append("al], \r\n            T.AsociadoParcial AS [V_DocLinEstadosContratosVenta.AsociadoP");
            builder.Append("arcial], \r\n            T.AnuladoTotal AS [V_DocLinEstadosContratosVenta.AnuladoT");
            builder.Append("otal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosVenta.As");
            builder.Append("ociadoAnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosCo");
            // The FROM target is the conceptual container's set, so this view maps entities back
            // to the shape of the store set.
            builder.Append("ntratosVenta.PendienteAnuladoParte], \r\n            True AS _from0\r\n        FROM ");
            builder.Append("Entities.V_DocLinEstadosContratosVenta AS T\r\n    ) AS T1");
            // Keyed by the store set. GetView1115 below produces the conceptual side from the same
            // 18 columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosContratosVenta", builder.ToString());
        }
        /// <summary>
        /// Query view for Entities.V_DocLinEstadosContratosVenta. The constructor list and the
        /// inner aliases follow the same order as in the store-side method above, so the conceptual
        /// type has to declare these 18 properties in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1115()
        {
            // The capacity differs from the method above only because the text differs. Like every
            // capacity in this class, it is a hint and not a limit.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [Agroc");
            builder.Append("oopModel.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContratosVenta.Fk_cen");
            builder.Append("tro], T1.[V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_DocLinEstadosContratosV");
            builder.Append("enta.Id], T1.[V_DocLinEstadosContratosVenta.Serie], T1.[V_DocLinEstadosContratos");
            builder.Append("Venta.Numero], T1.[V_DocLinEstadosContratosVenta.Linea], T1.[V_DocLinEstadosCont");
            builder.Append("ratosVenta.Fk_articulo], T1.[V_DocLinEstadosContratosVenta.Articulo_descripcion]");
            builder.Append(", T1.[V_DocLinEstadosContratosVenta.Cantidad], T1.[V_DocLinEstadosContratosVenta");
            builder.Append(".Cantidad_asociada], T1.[V_DocLinEstadosContratosVenta.Cantidad_anulada], T1.[V_");
            builder.Append("DocLinEstadosContratosVenta.Cantidad_pendiente], T1.[V_DocLinEstadosContratosVen");
            builder.Append("ta.Pendiente], T1.[V_DocLinEstadosContratosVenta.AsociadoTotal], T1.[V_DocLinEst");
            builder.Append("adosContratosVenta.AsociadoParcial], T1.[V_DocLinEstadosContratosVenta.AnuladoTo");
            builder.Append("tal], T1.[V_DocLinEstadosContratosVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstad");
            // From here the inner SELECT lists the source columns. T is the set named in the FROM
            // at the end, and T1 is the name the outer query uses for this derived table.
            builder.Append("osContratosVenta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n         ");
            builder.Append("   T.Fk_centro AS [V_DocLinEstadosContratosVenta.Fk_centro], \r\n            T.Tip");
            builder.Append("o_doc AS [V_DocLinEstadosContratosVenta.Tipo_doc], \r\n            T.Id AS [V_DocL");
            builder.Append("inEstadosContratosVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosContratosV");
            builder.Append("enta.Serie], \r\n            T.Numero AS [V_DocLinEstadosContratosVenta.Numero], \r");
            builder.Append("\n            T.Linea AS [V_DocLinEstadosContratosVenta.Linea], \r\n            T.F");
            builder.Append("k_articulo AS [V_DocLinEstadosContratosVenta.Fk_articulo], \r\n            T.Artic");
            builder.Append("ulo_descripcion AS [V_DocLinEstadosContratosVenta.Articulo_descripcion], \r\n     ");
            builder.Append("       T.Cantidad AS [V_DocLinEstadosContratosVenta.Cantidad], \r\n            T.C");
            builder.Append("antidad_asociada AS [V_DocLinEstadosContratosVenta.Cantidad_asociada], \r\n       ");
            builder.Append("     T.Cantidad_anulada AS [V_DocLinEstadosContratosVenta.Cantidad_anulada], \r\n ");
            builder.Append("           T.Cantidad_pendiente AS [V_DocLinEstadosContratosVenta.Cantidad_pendi");
            builder.Append("ente], \r\n            T.Pendiente AS [V_DocLinEstadosContratosVenta.Pendiente], \r");
            builder.Append("\n            T.AsociadoTotal AS [V_DocLinEstadosContratosVenta.AsociadoTotal], \r");
            builder.Append("\n            T.AsociadoParcial AS [V_DocLinEstadosContratosVenta.AsociadoParcial");
            builder.Append("], \r\n            T.AnuladoTotal AS [V_DocLinEstadosContratosVenta.AnuladoTotal],");
            builder.Append(" \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosVenta.Asociado");
            builder.Append("AnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosContrato");
            // The constant column and the FROM clause close the inner query. The FROM names the
            // store container's set, which makes this the view used for reading.
            builder.Append("sVenta.PendienteAnuladoParte], \r\n            True AS _from0\r\n        FROM Agroco");
            builder.Append("opModelStoreContainer.V_DocLinEstadosContratosVenta AS T\r\n    ) AS T1");
            // The key names the conceptual set, matching the constructor's type above, whose name
            // has no .Store segment.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosContratosVenta", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_ArticulosTarifas with 24 columns: Codigo, Descripcion, ten Tarifa
        /// columns, the same ten with an _iva_incluido suffix, then Ultimo_precio and
        /// Fecha_ultimo_precio. It reads the conceptual set Entities.V_ArticulosTarifas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1116()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            // In the constructor list, Tarifa10 comes before Tarifa1_iva_incluido rather than each
            // price being followed by its _iva_incluido partner. The list follows declared order,
            // not name pairing, so a new column goes where its type declares it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [SolrelorModel.St");
            builder.Append("ore.V_ArticulosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_ArticulosTarifas.D");
            builder.Append("escripcion], T1.[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarifas.Tarifa2], T");
            builder.Append("1.[V_ArticulosTarifas.Tarifa3], T1.[V_ArticulosTarifas.Tarifa4], T1.[V_Articulos");
            builder.Append("Tarifas.Tarifa5], T1.[V_ArticulosTarifas.Tarifa6], T1.[V_ArticulosTarifas.Tarifa");
            builder.Append("7], T1.[V_ArticulosTarifas.Tarifa8], T1.[V_ArticulosTarifas.Tarifa9], T1.[V_Arti");
            builder.Append("culosTarifas.Tarifa10], T1.[V_ArticulosTarifas.Tarifa1_iva_incluido], T1.[V_Arti");
            builder.Append("culosTarifas.Tarifa2_iva_incluido], T1.[V_ArticulosTarifas.Tarifa3_iva_incluido]");
            builder.Append(", T1.[V_ArticulosTarifas.Tarifa4_iva_incluido], T1.[V_ArticulosTarifas.Tarifa5_i");
            builder.Append("va_incluido], T1.[V_ArticulosTarifas.Tarifa6_iva_incluido], T1.[V_ArticulosTarif");
            builder.Append("as.Tarifa7_iva_incluido], T1.[V_ArticulosTarifas.Tarifa8_iva_incluido], T1.[V_Ar");
            builder.Append("ticulosTarifas.Tarifa9_iva_incluido], T1.[V_ArticulosTarifas.Tarifa10_iva_inclui");
            builder.Append("do], T1.[V_ArticulosTarifas.Ultimo_precio], T1.[V_ArticulosTarifas.Fecha_ultimo_");
            // Inner SELECT over the conceptual set: each column is renamed to the bracketed alias
            // the constructor above refers to, and no column is computed or filtered.
            builder.Append("precio])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_ArticulosTarif");
            builder.Append("as.Codigo], \r\n            T.Descripcion AS [V_ArticulosTarifas.Descripcion], \r\n ");
            builder.Append("           T.Tarifa1 AS [V_ArticulosTarifas.Tarifa1], \r\n            T.Tarifa2 AS");
            builder.Append(" [V_ArticulosTarifas.Tarifa2], \r\n            T.Tarifa3 AS [V_ArticulosTarifas.Ta");
            builder.Append("rifa3], \r\n            T.Tarifa4 AS [V_ArticulosTarifas.Tarifa4], \r\n            T");
            builder.Append(".Tarifa5 AS [V_ArticulosTarifas.Tarifa5], \r\n            T.Tarifa6 AS [V_Articulo");
            builder.Append("sTarifas.Tarifa6], \r\n            T.Tarifa7 AS [V_ArticulosTarifas.Tarifa7], \r\n  ");
            builder.Append("          T.Tarifa8 AS [V_ArticulosTarifas.Tarifa8], \r\n            T.Tarifa9 AS ");
            builder.Append("[V_ArticulosTarifas.Tarifa9], \r\n            T.Tarifa10 AS [V_ArticulosTarifas.Ta");
            builder.Append("rifa10], \r\n            T.Tarifa1_iva_incluido AS [V_ArticulosTarifas.Tarifa1_iva");
            builder.Append("_incluido], \r\n            T.Tarifa2_iva_incluido AS [V_ArticulosTarifas.Tarifa2_");
            builder.Append("iva_incluido], \r\n            T.Tarifa3_iva_incluido AS [V_ArticulosTarifas.Tarif");
            builder.Append("a3_iva_incluido], \r\n            T.Tarifa4_iva_incluido AS [V_ArticulosTarifas.Ta");
            builder.Append("rifa4_iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [V_ArticulosTarifas");
            builder.Append(".Tarifa5_iva_incluido], \r\n            T.Tarifa6_iva_incluido AS [V_ArticulosTari");
            builder.Append("fas.Tarifa6_iva_incluido], \r\n            T.Tarifa7_iva_incluido AS [V_ArticulosT");
            builder.Append("arifas.Tarifa7_iva_incluido], \r\n            T.Tarifa8_iva_incluido AS [V_Articul");
            builder.Append("osTarifas.Tarifa8_iva_incluido], \r\n            T.Tarifa9_iva_incluido AS [V_Arti");
            builder.Append("culosTarifas.Tarifa9_iva_incluido], \r\n            T.Tarifa10_iva_incluido AS [V_");
            builder.Append("ArticulosTarifas.Tarifa10_iva_incluido], \r\n            T.Ultimo_precio AS [V_Art");
            builder.Append("iculosTarifas.Ultimo_precio], \r\n            T.Fecha_ultimo_precio AS [V_Articulo");
            builder.Append("sTarifas.Fecha_ultimo_precio], \r\n            True AS _from0\r\n        FROM Entiti");
            builder.Append("es.V_ArticulosTarifas AS T\r\n    ) AS T1");
            // Keyed by the store set. GetView1117 below is its counterpart for
            // Entities.V_ArticulosTarifas.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosTarifas", builder.ToString());
        }
        /// <summary>
        /// Query view for Entities.V_ArticulosTarifas, reading
        /// SolrelorModelStoreContainer.V_ArticulosTarifas. Apart from the type name without .Store
        /// and the FROM set, its text matches GetView1116, so both must change together when a
        /// column is added or removed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1117()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // The conceptual type SolrelorModel.V_ArticulosTarifas must declare its properties in
            // this order, because values are assigned by position.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [SolrelorModel.V_");
            builder.Append("ArticulosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_ArticulosTarifas.Descrip");
            builder.Append("cion], T1.[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarifas.Tarifa2], T1.[V_A");
            builder.Append("rticulosTarifas.Tarifa3], T1.[V_ArticulosTarifas.Tarifa4], T1.[V_ArticulosTarifa");
            builder.Append("s.Tarifa5], T1.[V_ArticulosTarifas.Tarifa6], T1.[V_ArticulosTarifas.Tarifa7], T1");
            builder.Append(".[V_ArticulosTarifas.Tarifa8], T1.[V_ArticulosTarifas.Tarifa9], T1.[V_ArticulosT");
            builder.Append("arifas.Tarifa10], T1.[V_ArticulosTarifas.Tarifa1_iva_incluido], T1.[V_ArticulosT");
            builder.Append("arifas.Tarifa2_iva_incluido], T1.[V_ArticulosTarifas.Tarifa3_iva_incluido], T1.[");
            builder.Append("V_ArticulosTarifas.Tarifa4_iva_incluido], T1.[V_ArticulosTarifas.Tarifa5_iva_inc");
            builder.Append("luido], T1.[V_ArticulosTarifas.Tarifa6_iva_incluido], T1.[V_ArticulosTarifas.Tar");
            builder.Append("ifa7_iva_incluido], T1.[V_ArticulosTarifas.Tarifa8_iva_incluido], T1.[V_Articulo");
            builder.Append("sTarifas.Tarifa9_iva_incluido], T1.[V_ArticulosTarifas.Tarifa10_iva_incluido], T");
            builder.Append("1.[V_ArticulosTarifas.Ultimo_precio], T1.[V_ArticulosTarifas.Fecha_ultimo_precio");
            // The inner SELECT copies all 24 columns unchanged, so each entity holds exactly the
            // values of one row of the store set.
            builder.Append("])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_ArticulosTarifas.Cod");
            builder.Append("igo], \r\n            T.Descripcion AS [V_ArticulosTarifas.Descripcion], \r\n       ");
            builder.Append("     T.Tarifa1 AS [V_ArticulosTarifas.Tarifa1], \r\n            T.Tarifa2 AS [V_Ar");
            builder.Append("ticulosTarifas.Tarifa2], \r\n            T.Tarifa3 AS [V_ArticulosTarifas.Tarifa3]");
            builder.Append(", \r\n            T.Tarifa4 AS [V_ArticulosTarifas.Tarifa4], \r\n            T.Tarif");
            builder.Append("a5 AS [V_ArticulosTarifas.Tarifa5], \r\n            T.Tarifa6 AS [V_ArticulosTarif");
            builder.Append("as.Tarifa6], \r\n            T.Tarifa7 AS [V_ArticulosTarifas.Tarifa7], \r\n        ");
            builder.Append("    T.Tarifa8 AS [V_ArticulosTarifas.Tarifa8], \r\n            T.Tarifa9 AS [V_Art");
            builder.Append("iculosTarifas.Tarifa9], \r\n            T.Tarifa10 AS [V_ArticulosTarifas.Tarifa10");
            builder.Append("], \r\n            T.Tarifa1_iva_incluido AS [V_ArticulosTarifas.Tarifa1_iva_inclu");
            builder.Append("ido], \r\n            T.Tarifa2_iva_incluido AS [V_ArticulosTarifas.Tarifa2_iva_in");
            builder.Append("cluido], \r\n            T.Tarifa3_iva_incluido AS [V_ArticulosTarifas.Tarifa3_iva");
            builder.Append("_incluido], \r\n            T.Tarifa4_iva_incluido AS [V_ArticulosTarifas.Tarifa4_");
            builder.Append("iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [V_ArticulosTarifas.Tarif");
            builder.Append("a5_iva_incluido], \r\n            T.Tarifa6_iva_incluido AS [V_ArticulosTarifas.Ta");
            builder.Append("rifa6_iva_incluido], \r\n            T.Tarifa7_iva_incluido AS [V_ArticulosTarifas");
            builder.Append(".Tarifa7_iva_incluido], \r\n            T.Tarifa8_iva_incluido AS [V_ArticulosTari");
            builder.Append("fas.Tarifa8_iva_incluido], \r\n            T.Tarifa9_iva_incluido AS [V_ArticulosT");
            builder.Append("arifas.Tarifa9_iva_incluido], \r\n            T.Tarifa10_iva_incluido AS [V_Articu");
            builder.Append("losTarifas.Tarifa10_iva_incluido], \r\n            T.Ultimo_precio AS [V_Articulos");
            builder.Append("Tarifas.Ultimo_precio], \r\n            T.Fecha_ultimo_precio AS [V_ArticulosTarif");
            // No WHERE clause follows, so every row of the store set becomes one entity.
            builder.Append("as.Fecha_ultimo_precio], \r\n            True AS _from0\r\n        FROM SolrelorMode");
            builder.Append("lStoreContainer.V_ArticulosTarifas AS T\r\n    ) AS T1");
            // Returns the pair keyed by the conceptual set. The string is built again on each
            // call, and this method caches nothing.
            return new KeyValuePair<string, string>("Entities.V_ArticulosTarifas", builder.ToString());
        }
    }
}
