/*
 * Holds Entity Framework mapping views as Entity SQL text: each private method returns a pair
 * whose key is an extent name and whose value is the query defining that extent. The methods come
 * in pairs for one entity set. The view keyed by a SolrelorModelStoreContainer extent builds
 * SolrelorModel.Store instances from the matching Entities set. The view keyed by an Entities
 * extent builds conceptual SolrelorModel instances from the store container set. Every query is a
 * one-to-one projection: an inner SELECT gives each column a Type.Property alias, and the outer
 * SELECT VALUE passes those aliases by position into the type constructor. The methods share no
 * state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store-side V_PagosCuentaLineas extent. It is written in terms
        /// of the conceptual Entities.V_PagosCuentaLineas set, so it states how conceptual rows
        /// become store rows. The query is assembled from two appended fragments and read back with
        /// ToString. GetView1455 is its mirror and differs only in the constructed type and the
        /// FROM source. Any change to the property list must be made in both methods and in both of
        /// the column lists inside each query.
        /// </summary>
        private KeyValuePair<string, string> GetView1454()
        {
            // The capacity is only an initial size for the buffer. If the appended text is longer,
            // StringBuilder grows instead of failing, so editing the query never needs this number
            // changed for correctness. Compare GetView1455, whose capacity is 13 larger for
            // reasons traced there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5570);
            // Opens with a line break and an Entity SQL "--" comment, which the parser ignores.
            // The bracketed type name is split across this Append and the next one. Joined, they
            // read "[SolrelorModel.Store.V_PagosCuentaLineas]", so renaming the type means editing
            // both pieces together.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PagosCuentaLineas\r\n        [SolrelorModel");
            // The 49 T1 arguments are matched by position to the store type's properties.
            // Desc_campaña is the tenth, so its slot cannot move without changing the type. Each
            // argument names an alias produced by the inner SELECT, so the two lists must stay
            // name-for-name identical. Because the FROM has no WHERE or JOIN, every row of
            // Entities.V_PagosCuentaLineas yields exactly one store instance. An empty set yields
            // an empty result.
            builder.Append(".Store.V_PagosCuentaLineas](" +
                    "T1.[V_PagosCuentaLineas.Fk_serie], T1.[V_PagosCuentaLineas.Desc_serie], " +
                    "T1.[V_PagosCuentaLineas.Numero], T1.[V_PagosCuentaLineas.Fk_persona], " +
                    "T1.[V_PagosCuentaLineas.NombreCompleto], T1.[V_PagosCuentaLineas.Identificacion], " +
                    "T1.[V_PagosCuentaLineas.Fk_seccion], T1.[V_PagosCuentaLineas.Desc_seccion], " +
                    "T1.[V_PagosCuentaLineas.Fk_campanya], T1.[V_PagosCuentaLineas.Desc_campaña], " +
                    "T1.[V_PagosCuentaLineas.Fecha_pago], T1.[V_PagosCuentaLineas.Tipo_linea], " +
                    "T1.[V_PagosCuentaLineas.Fk_serie_fac_venta], T1.[V_PagosCuentaLineas.Fk_numero_fac_venta], " +
                    "T1.[V_PagosCuentaLineas.Importe_base], T1.[V_PagosCuentaLineas.Importe_irpf], " +
                    "T1.[V_PagosCuentaLineas.Valor_irpf], T1.[V_PagosCuentaLineas.Importe_total], " +
                    "T1.[V_PagosCuentaLineas.Fk_vencimiento], T1.[V_PagosCuentaLineas.Id], " +
                    "T1.[V_PagosCuentaLineas.Fk_liquidacion], T1.[V_PagosCuentaLineas.Fk_pago], " +
                    "T1.[V_PagosCuentaLineas.Regimen_ss], T1.[V_PagosCuentaLineas.Serie_liquidacion], " +
                    "T1.[V_PagosCuentaLineas.Numero_liquidacion], T1.[V_PagosCuentaLineas.Fecha_liquidacion], " +
                    "T1.[V_PagosCuentaLineas.Importe_iva], T1.[V_PagosCuentaLineas.Importe_base_irpf], " +
                    "T1.[V_PagosCuentaLineas.Importe_ret_despues_imp], T1.[V_PagosCuentaLineas.SerieTipoDoc], " +
                    "T1.[V_PagosCuentaLineas.Serie_documento], T1.[V_PagosCuentaLineas.Numero_documento], " +
                    "T1.[V_PagosCuentaLineas.Fk_codigo_iva], T1.[V_PagosCuentaLineas.Valor_iva], " +
                    "T1.[V_PagosCuentaLineas.Aplicacion_irpf], T1.[V_PagosCuentaLineas.Importe_impuestos_incluidos], " +
                    "T1.[V_PagosCuentaLineas.Linea_documento], T1.[V_PagosCuentaLineas.Importe_restar_liq], " +
                    "T1.[V_PagosCuentaLineas.Cantidad_bruta], T1.[V_PagosCuentaLineas.Cantidad_neta], " +
                    "T1.[V_PagosCuentaLineas.Precio], T1.[V_PagosCuentaLineas.Rendimiento_medio], " +
                    "T1.[V_PagosCuentaLineas.Fk_articulo], T1.[V_PagosCuentaLineas.Desc_articulo], " +
                    "T1.[V_PagosCuentaLineas.Precio_original], T1.[V_PagosCuentaLineas.Precio_neto], " +
                    "T1.[V_PagosCuentaLineas.Linea], T1.[V_PagosCuentaLineas.Id_cabecera], " +
                    "T1.[V_PagosCuentaLineas.Texto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_serie AS [V_PagosCuentaLineas.Fk_serie], \r\n" +
                    "            T.Desc_serie AS [V_PagosCuentaLineas.Desc_serie], \r\n" +
                    "            T.Numero AS [V_PagosCuentaLineas.Numero], \r\n" +
                    "            T.Fk_persona AS [V_PagosCuentaLineas.Fk_persona], \r\n" +
                    "            T.NombreCompleto AS [V_PagosCuentaLineas.NombreCompleto], \r\n" +
                    "            T.Identificacion AS [V_PagosCuentaLineas.Identificacion], \r\n" +
                    "            T.Fk_seccion AS [V_PagosCuentaLineas.Fk_seccion], \r\n" +
                    "            T.Desc_seccion AS [V_PagosCuentaLineas.Desc_seccion], \r\n" +
                    "            T.Fk_campanya AS [V_PagosCuentaLineas.Fk_campanya], \r\n" +
                    "            T.[Desc_campaña] AS [V_PagosCuentaLineas.Desc_campaña], \r\n" +
                    "            T.Fecha_pago AS [V_PagosCuentaLineas.Fecha_pago], \r\n" +
                    "            T.Tipo_linea AS [V_PagosCuentaLineas.Tipo_linea], \r\n" +
                    "            T.Fk_serie_fac_venta AS [V_PagosCuentaLineas.Fk_serie_fac_venta], \r\n" +
                    "            T.Fk_numero_fac_venta AS [V_PagosCuentaLineas.Fk_numero_fac_venta], \r\n" +
                    "            T.Importe_base AS [V_PagosCuentaLineas.Importe_base], \r\n" +
                    "            T.Importe_irpf AS [V_PagosCuentaLineas.Importe_irpf], \r\n" +
                    "            T.Valor_irpf AS [V_PagosCuentaLineas.Valor_irpf], \r\n" +
                    "            T.Importe_total AS [V_PagosCuentaLineas.Importe_total], \r\n" +
                    "            T.Fk_vencimiento AS [V_PagosCuentaLineas.Fk_vencimiento], \r\n" +
                    "            T.Id AS [V_PagosCuentaLineas.Id], \r\n" +
                    "            T.Fk_liquidacion AS [V_PagosCuentaLineas.Fk_liquidacion], \r\n" +
                    "            T.Fk_pago AS [V_PagosCuentaLineas.Fk_pago], \r\n" +
                    "            T.Regimen_ss AS [V_PagosCuentaLineas.Regimen_ss], \r\n" +
                    "            T.Serie_liquidacion AS [V_PagosCuentaLineas.Serie_liquidacion], \r\n" +
                    "            T.Numero_liquidacion AS [V_PagosCuentaLineas.Numero_liquidacion], \r\n" +
                    "            T.Fecha_liquidacion AS [V_PagosCuentaLineas.Fecha_liquidacion], \r\n" +
                    "            T.Importe_iva AS [V_PagosCuentaLineas.Importe_iva], \r\n" +
                    "            T.Importe_base_irpf AS [V_PagosCuentaLineas.Importe_base_irpf], \r\n" +
                    "            T.Importe_ret_despues_imp AS [V_PagosCuentaLineas.Importe_ret_despues_imp], \r\n" +
                    "            T.SerieTipoDoc AS [V_PagosCuentaLineas.SerieTipoDoc], \r\n" +
                    "            T.Serie_documento AS [V_PagosCuentaLineas.Serie_documento], \r\n" +
                    "            T.Numero_documento AS [V_PagosCuentaLineas.Numero_documento], \r\n" +
                    "            T.Fk_codigo_iva AS [V_PagosCuentaLineas.Fk_codigo_iva], \r\n" +
                    "            T.Valor_iva AS [V_PagosCuentaLineas.Valor_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [V_PagosCuentaLineas.Aplicacion_irpf], \r\n" +
                    "            T.Importe_impuestos_incluidos AS [V_PagosCuentaLineas.Importe_impuestos_incluidos], \r\n" +
                    "            T.Linea_documento AS [V_PagosCuentaLineas.Linea_documento], \r\n" +
                    "            T.Importe_restar_liq AS [V_PagosCuentaLineas.Importe_restar_liq], \r\n" +
                    "            T.Cantidad_bruta AS [V_PagosCuentaLineas.Cantidad_bruta], \r\n" +
                    "            T.Cantidad_neta AS [V_PagosCuentaLineas.Cantidad_neta], \r\n" +
                    "            T.Precio AS [V_PagosCuentaLineas.Precio], \r\n" +
                    "            T.Rendimiento_medio AS [V_PagosCuentaLineas.Rendimiento_medio], \r\n" +
                    "            T.Fk_articulo AS [V_PagosCuentaLineas.Fk_articulo], \r\n" +
                    "            T.Desc_articulo AS [V_PagosCuentaLineas.Desc_articulo], \r\n" +
                    "            T.Precio_original AS [V_PagosCuentaLineas.Precio_original], \r\n" +
                    "            T.Precio_neto AS [V_PagosCuentaLineas.Precio_neto], \r\n" +
                    "            T.Linea AS [V_PagosCuentaLineas.Linea], \r\n" +
                    "            T.Id_cabecera AS [V_PagosCuentaLineas.Id_cabecera], \r\n" +
                    "            T.Texto AS [V_PagosCuentaLineas.Texto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_PagosCuentaLineas AS T\r\n" +
                    "    ) AS T1");
            // The key is the store-side extent this query stands in for; the string after the dot
            // must match an entity set in SolrelorModelStoreContainer exactly, or view lookup fails
            // at runtime.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PagosCuentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the conceptual Entities.V_PagosCuentaLineas extent. It reads the
        /// store container set and constructs SolrelorModel.V_PagosCuentaLineas, the reverse
        /// direction of GetView1454. Apart from the type name and the FROM source, its text must
        /// stay identical to GetView1454. This keeps both directions of the mapping carrying the
        /// same 49 properties.
        /// </summary>
        private KeyValuePair<string, string> GetView1455()
        {
            // 5583 is exactly 13 more than the 5570 used in GetView1454, which follows from the
            // two textual differences. Dropping ".Store" from the type name removes 6 characters.
            // Replacing "Entities" (8 characters) with "SolrelorModelStoreContainer" (27
            // characters) in the FROM clause adds 19. 19 minus 6 is 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5583);
            // This first fragment is character-for-character the same as the one in GetView1454.
            // The two views only start to differ in the next Append, where the type name continues
            // with or without ".Store".
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PagosCuentaLineas\r\n        [SolrelorModel");
            // Here the constructed type is the conceptual SolrelorModel.V_PagosCuentaLineas, so the
            // positional order must match the conceptual type's properties.
            builder.Append(".V_PagosCuentaLineas](" +
                    "T1.[V_PagosCuentaLineas.Fk_serie], T1.[V_PagosCuentaLineas.Desc_serie], " +
                    "T1.[V_PagosCuentaLineas.Numero], T1.[V_PagosCuentaLineas.Fk_persona], " +
                    "T1.[V_PagosCuentaLineas.NombreCompleto], T1.[V_PagosCuentaLineas.Identificacion], " +
                    "T1.[V_PagosCuentaLineas.Fk_seccion], T1.[V_PagosCuentaLineas.Desc_seccion], " +
                    "T1.[V_PagosCuentaLineas.Fk_campanya], T1.[V_PagosCuentaLineas.Desc_campaña], " +
                    "T1.[V_PagosCuentaLineas.Fecha_pago], T1.[V_PagosCuentaLineas.Tipo_linea], " +
                    "T1.[V_PagosCuentaLineas.Fk_serie_fac_venta], T1.[V_PagosCuentaLineas.Fk_numero_fac_venta], " +
                    "T1.[V_PagosCuentaLineas.Importe_base], T1.[V_PagosCuentaLineas.Importe_irpf], " +
                    "T1.[V_PagosCuentaLineas.Valor_irpf], T1.[V_PagosCuentaLineas.Importe_total], " +
                    "T1.[V_PagosCuentaLineas.Fk_vencimiento], T1.[V_PagosCuentaLineas.Id], " +
                    "T1.[V_PagosCuentaLineas.Fk_liquidacion], T1.[V_PagosCuentaLineas.Fk_pago], " +
                    "T1.[V_PagosCuentaLineas.Regimen_ss], T1.[V_PagosCuentaLineas.Serie_liquidacion], " +
                    "T1.[V_PagosCuentaLineas.Numero_liquidacion], T1.[V_PagosCuentaLineas.Fecha_liquidacion], " +
                    "T1.[V_PagosCuentaLineas.Importe_iva], T1.[V_PagosCuentaLineas.Importe_base_irpf], " +
                    "T1.[V_PagosCuentaLineas.Importe_ret_despues_imp], T1.[V_PagosCuentaLineas.SerieTipoDoc], " +
                    "T1.[V_PagosCuentaLineas.Serie_documento], T1.[V_PagosCuentaLineas.Numero_documento], " +
                    "T1.[V_PagosCuentaLineas.Fk_codigo_iva], T1.[V_PagosCuentaLineas.Valor_iva], " +
                    "T1.[V_PagosCuentaLineas.Aplicacion_irpf], T1.[V_PagosCuentaLineas.Importe_impuestos_incluidos], " +
                    "T1.[V_PagosCuentaLineas.Linea_documento], T1.[V_PagosCuentaLineas.Importe_restar_liq], " +
                    "T1.[V_PagosCuentaLineas.Cantidad_bruta], T1.[V_PagosCuentaLineas.Cantidad_neta], " +
                    "T1.[V_PagosCuentaLineas.Precio], T1.[V_PagosCuentaLineas.Rendimiento_medio], " +
                    "T1.[V_PagosCuentaLineas.Fk_articulo], T1.[V_PagosCuentaLineas.Desc_articulo], " +
                    "T1.[V_PagosCuentaLineas.Precio_original], T1.[V_PagosCuentaLineas.Precio_neto], " +
                    "T1.[V_PagosCuentaLineas.Linea], T1.[V_PagosCuentaLineas.Id_cabecera], " +
                    "T1.[V_PagosCuentaLineas.Texto])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_serie AS [V_PagosCuentaLineas.Fk_serie], \r\n" +
                    "            T.Desc_serie AS [V_PagosCuentaLineas.Desc_serie], \r\n" +
                    "            T.Numero AS [V_PagosCuentaLineas.Numero], \r\n" +
                    "            T.Fk_persona AS [V_PagosCuentaLineas.Fk_persona], \r\n" +
                    "            T.NombreCompleto AS [V_PagosCuentaLineas.NombreCompleto], \r\n" +
                    "            T.Identificacion AS [V_PagosCuentaLineas.Identificacion], \r\n" +
                    "            T.Fk_seccion AS [V_PagosCuentaLineas.Fk_seccion], \r\n" +
                    "            T.Desc_seccion AS [V_PagosCuentaLineas.Desc_seccion], \r\n" +
                    "            T.Fk_campanya AS [V_PagosCuentaLineas.Fk_campanya], \r\n" +
                    "            T.[Desc_campaña] AS [V_PagosCuentaLineas.Desc_campaña], \r\n" +
                    "            T.Fecha_pago AS [V_PagosCuentaLineas.Fecha_pago], \r\n" +
                    "            T.Tipo_linea AS [V_PagosCuentaLineas.Tipo_linea], \r\n" +
                    "            T.Fk_serie_fac_venta AS [V_PagosCuentaLineas.Fk_serie_fac_venta], \r\n" +
                    "            T.Fk_numero_fac_venta AS [V_PagosCuentaLineas.Fk_numero_fac_venta], \r\n" +
                    "            T.Importe_base AS [V_PagosCuentaLineas.Importe_base], \r\n" +
                    "            T.Importe_irpf AS [V_PagosCuentaLineas.Importe_irpf], \r\n" +
                    "            T.Valor_irpf AS [V_PagosCuentaLineas.Valor_irpf], \r\n" +
                    "            T.Importe_total AS [V_PagosCuentaLineas.Importe_total], \r\n" +
                    "            T.Fk_vencimiento AS [V_PagosCuentaLineas.Fk_vencimiento], \r\n" +
                    "            T.Id AS [V_PagosCuentaLineas.Id], \r\n" +
                    "            T.Fk_liquidacion AS [V_PagosCuentaLineas.Fk_liquidacion], \r\n" +
                    "            T.Fk_pago AS [V_PagosCuentaLineas.Fk_pago], \r\n" +
                    "            T.Regimen_ss AS [V_PagosCuentaLineas.Regimen_ss], \r\n" +
                    "            T.Serie_liquidacion AS [V_PagosCuentaLineas.Serie_liquidacion], \r\n" +
                    "            T.Numero_liquidacion AS [V_PagosCuentaLineas.Numero_liquidacion], \r\n" +
                    "            T.Fecha_liquidacion AS [V_PagosCuentaLineas.Fecha_liquidacion], \r\n" +
                    "            T.Importe_iva AS [V_PagosCuentaLineas.Importe_iva], \r\n" +
                    "            T.Importe_base_irpf AS [V_PagosCuentaLineas.Importe_base_irpf], \r\n" +
                    "            T.Importe_ret_despues_imp AS [V_PagosCuentaLineas.Importe_ret_despues_imp], \r\n" +
                    "            T.SerieTipoDoc AS [V_PagosCuentaLineas.SerieTipoDoc], \r\n" +
                    "            T.Serie_documento AS [V_PagosCuentaLineas.Serie_documento], \r\n" +
                    "            T.Numero_documento AS [V_PagosCuentaLineas.Numero_documento], \r\n" +
                    "            T.Fk_codigo_iva AS [V_PagosCuentaLineas.Fk_codigo_iva], \r\n" +
                    "            T.Valor_iva AS [V_PagosCuentaLineas.Valor_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [V_PagosCuentaLineas.Aplicacion_irpf], \r\n" +
                    "            T.Importe_impuestos_incluidos AS [V_PagosCuentaLineas.Importe_impuestos_incluidos], \r\n" +
                    "            T.Linea_documento AS [V_PagosCuentaLineas.Linea_documento], \r\n" +
                    "            T.Importe_restar_liq AS [V_PagosCuentaLineas.Importe_restar_liq], \r\n" +
                    "            T.Cantidad_bruta AS [V_PagosCuentaLineas.Cantidad_bruta], \r\n" +
                    "            T.Cantidad_neta AS [V_PagosCuentaLineas.Cantidad_neta], \r\n" +
                    "            T.Precio AS [V_PagosCuentaLineas.Precio], \r\n" +
                    "            T.Rendimiento_medio AS [V_PagosCuentaLineas.Rendimiento_medio], \r\n" +
                    "            T.Fk_articulo AS [V_PagosCuentaLineas.Fk_articulo], \r\n" +
                    "            T.Desc_articulo AS [V_PagosCuentaLineas.Desc_articulo], \r\n" +
                    "            T.Precio_original AS [V_PagosCuentaLineas.Precio_original], \r\n" +
                    "            T.Precio_neto AS [V_PagosCuentaLineas.Precio_neto], \r\n" +
                    "            T.Linea AS [V_PagosCuentaLineas.Linea], \r\n" +
                    "            T.Id_cabecera AS [V_PagosCuentaLineas.Id_cabecera], \r\n" +
                    "            T.Texto AS [V_PagosCuentaLineas.Texto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_PagosCuentaLineas AS T\r\n" +
                    "    ) AS T1");
            // The key names the conceptual container's extent. It has the same "Entities" prefix
            // that GetView1454 reads FROM. Together the two keys cover both directions for
            // V_PagosCuentaLineas, so renaming the set means changing the key here and the FROM
            // clause there.
            return new KeyValuePair<string, string>("Entities.V_PagosCuentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for V_DocLinLotesEstadosPedVenta, built from the conceptual
        /// Entities set. Unlike the two methods above, it uses no StringBuilder. The query is a
        /// single + chain of string literals, which C# treats as one constant expression. The
        /// method therefore returns the same constant text on each call, with no concatenation at
        /// run time.
        /// </summary>
        private KeyValuePair<string, string> GetView1456()
        {
            // The store type is constructed from 15 positional arguments, from Tipo_doc through
            // Cantidad_cargada. The inner SELECT aliases the same 15 columns in the same order and
            // adds the constant _from0 column. Adding or removing a property needs matching edits
            // to the argument list, the alias list and the mirror view in GetView1457.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta", "\r\n    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta\r\n" +
                    "        [SolrelorModel.Store.V_DocLinLotesEstadosPedVenta](" +
                    "T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], T1.[V_DocLinLotesEstadosPedVenta.Id], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Serie], T1.[V_DocLinLotesEstadosPedVenta.Numero], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Almacen], T1.[V_DocLinLotesEstadosPedVenta.Lote], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], T1.[V_DocLinLotesEstadosPedVenta.Linea], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Bultos], T1.[V_DocLinLotesEstadosPedVenta.Cantidad], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], \r\n" +
                    "            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], \r\n" +
                    "            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], \r\n" +
                    "            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], \r\n" +
                    "            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], \r\n" +
                    "            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], \r\n" +
                    "            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], \r\n" +
                    "            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], \r\n" +
                    "            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], \r\n" +
                    "            T.Bultos AS [V_DocLinLotesEstadosPedVenta.Bultos], \r\n" +
                    "            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], \r\n" +
                    "            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], \r\n" +
                    "            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_DocLinLotesEstadosPedVenta AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1456. It returns the view for the conceptual
        /// Entities.V_DocLinLotesEstadosPedVenta extent, reading
        /// SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta and constructing
        /// SolrelorModel.V_DocLinLotesEstadosPedVenta instances.
        /// </summary>
        private KeyValuePair<string, string> GetView1457()
        {
            // Only two things differ from GetView1456: the constructed type lacks ".Store", and
            // the FROM names the store container instead of Entities. The 15 property names and
            // their order must remain the same in both views.
            return new KeyValuePair<string, string>("Entities.V_DocLinLotesEstadosPedVenta", "\r\n    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta\r\n" +
                    "        [SolrelorModel.V_DocLinLotesEstadosPedVenta](" +
                    "T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], T1.[V_DocLinLotesEstadosPedVenta.Id], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Serie], T1.[V_DocLinLotesEstadosPedVenta.Numero], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Almacen], T1.[V_DocLinLotesEstadosPedVenta.Lote], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], T1.[V_DocLinLotesEstadosPedVenta.Linea], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Bultos], T1.[V_DocLinLotesEstadosPedVenta.Cantidad], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], " +
                    "T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], \r\n" +
                    "            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], \r\n" +
                    "            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], \r\n" +
                    "            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], \r\n" +
                    "            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], \r\n" +
                    "            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], \r\n" +
                    "            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], \r\n" +
                    "            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], \r\n" +
                    "            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], \r\n" +
                    "            T.Bultos AS [V_DocLinLotesEstadosPedVenta.Bultos], \r\n" +
                    "            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], \r\n" +
                    "            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], \r\n" +
                    "            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], \r\n" +
                    "            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for Paths_exp_pdf_docs, constructed from the conceptual
        /// Entities set. It is the smallest pair in this class, with two properties: Serie_tipo_doc
        /// and Ubicacion.
        /// </summary>
        private KeyValuePair<string, string> GetView1458()
        {
            // Traced for one row: a row in Entities.Paths_exp_pdf_docs with Serie_tipo_doc s and
            // Ubicacion u is aliased to [Paths_exp_pdf_docs.Serie_tipo_doc] = s and
            // [Paths_exp_pdf_docs.Ubicacion] = u. The outer constructor then receives (s, u) in
            // that order and yields one SolrelorModel.Store.Paths_exp_pdf_docs instance. Swapping
            // the two arguments would place each value in the other property.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Paths_exp_pdf_docs", "\r\n    SELECT VALUE -- Constructing Paths_exp_pdf_docs\r\n" +
                    "        [SolrelorModel.Store.Paths_exp_pdf_docs](T1.[Paths_exp_pdf_docs.Serie_tipo_doc], T1.[Paths_exp_pdf_docs.Ubicacion])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie_tipo_doc AS [Paths_exp_pdf_docs.Serie_tipo_doc], \r\n" +
                    "            T.Ubicacion AS [Paths_exp_pdf_docs.Ubicacion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Paths_exp_pdf_docs AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1458. It returns the view for the conceptual
        /// Entities.Paths_exp_pdf_docs extent, reading from the store container set and
        /// constructing SolrelorModel.Paths_exp_pdf_docs with the same two positional arguments.
        /// </summary>
        private KeyValuePair<string, string> GetView1459()
        {
            // The text matches GetView1458 except for the type name without ".Store" and the
            // SolrelorModelStoreContainer source. A row passes through the same two aliases, so
            // the worked trace there holds here in the opposite direction.
            return new KeyValuePair<string, string>("Entities.Paths_exp_pdf_docs", "\r\n    SELECT VALUE -- Constructing Paths_exp_pdf_docs\r\n" +
                    "        [SolrelorModel.Paths_exp_pdf_docs](T1.[Paths_exp_pdf_docs.Serie_tipo_doc], T1.[Paths_exp_pdf_docs.Ubicacion])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie_tipo_doc AS [Paths_exp_pdf_docs.Serie_tipo_doc], \r\n" +
                    "            T.Ubicacion AS [Paths_exp_pdf_docs.Ubicacion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Paths_exp_pdf_docs AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for V_MovsMonedero, built from Entities.V_MovsMonedero. It
        /// follows the same single-constant pattern as GetView1456, with 18 properties running from
        /// Id to Fecha_valor.
        /// </summary>
        private KeyValuePair<string, string> GetView1460()
        {
            // The 18 constructor arguments must follow the store type's property order.
            // numero_asiento is the fourteenth and is the one name here written in lower case. Its
            // spelling appears three times, as the source column, the alias and the constructor
            // argument, and all three must agree with the property as declared. As in the other
            // views, every source row yields one instance.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsMonedero", "\r\n    SELECT VALUE -- Constructing V_MovsMonedero\r\n" +
                    "        [SolrelorModel.Store.V_MovsMonedero](" +
                    "T1.[V_MovsMonedero.Id], T1.[V_MovsMonedero.Terminal], T1.[V_MovsMonedero.Fecha], " +
                    "T1.[V_MovsMonedero.Fk_persona], T1.[V_MovsMonedero.NombreCompleto], T1.[V_MovsMonedero.Concepto], " +
                    "T1.[V_MovsMonedero.E_S], T1.[V_MovsMonedero.Importe], T1.[V_MovsMonedero.SerieTipoDoc_origen], " +
                    "T1.[V_MovsMonedero.SerieTipoMov_origen], T1.[V_MovsMonedero.NumeroMov_origen], T1.[V_MovsMonedero.Usuario_alta], " +
                    "T1.[V_MovsMonedero.Fecha_alta], T1.[V_MovsMonedero.numero_asiento], T1.[V_MovsMonedero.Fk_asiento_contabilizacion], " +
                    "T1.[V_MovsMonedero.Fecha_hora_contabilizacion], T1.[V_MovsMonedero.Usuario_contabilizacion], T1.[V_MovsMonedero.Fecha_valor])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [V_MovsMonedero.Id], \r\n" +
                    "            T.Terminal AS [V_MovsMonedero.Terminal], \r\n" +
                    "            T.Fecha AS [V_MovsMonedero.Fecha], \r\n" +
                    "            T.Fk_persona AS [V_MovsMonedero.Fk_persona], \r\n" +
                    "            T.NombreCompleto AS [V_MovsMonedero.NombreCompleto], \r\n" +
                    "            T.Concepto AS [V_MovsMonedero.Concepto], \r\n" +
                    "            T.E_S AS [V_MovsMonedero.E_S], \r\n" +
                    "            T.Importe AS [V_MovsMonedero.Importe], \r\n" +
                    "            T.SerieTipoDoc_origen AS [V_MovsMonedero.SerieTipoDoc_origen], \r\n" +
                    "            T.SerieTipoMov_origen AS [V_MovsMonedero.SerieTipoMov_origen], \r\n" +
                    "            T.NumeroMov_origen AS [V_MovsMonedero.NumeroMov_origen], \r\n" +
                    "            T.Usuario_alta AS [V_MovsMonedero.Usuario_alta], \r\n" +
                    "            T.Fecha_alta AS [V_MovsMonedero.Fecha_alta], \r\n" +
                    "            T.numero_asiento AS [V_MovsMonedero.numero_asiento], \r\n" +
                    "            T.Fk_asiento_contabilizacion AS [V_MovsMonedero.Fk_asiento_contabilizacion], \r\n" +
                    "            T.Fecha_hora_contabilizacion AS [V_MovsMonedero.Fecha_hora_contabilizacion], \r\n" +
                    "            T.Usuario_contabilizacion AS [V_MovsMonedero.Usuario_contabilizacion], \r\n" +
                    "            T.Fecha_valor AS [V_MovsMonedero.Fecha_valor], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_MovsMonedero AS T\r\n" +
                    "    ) AS T1");
        }
    }
}
