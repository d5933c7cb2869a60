/*
 * Supplies Entity Framework mapping views as prebuilt Entity SQL text for one pair of sets: the
 * store extent SolrelorModelStoreContainer.V_LiquidacionesLineas and the conceptual extent
 * Entities.V_LiquidacionesLineas. Each of the two private methods builds one query in a
 * StringBuilder and returns it paired with the full name of the extent that the query defines. The
 * view keyed by the store extent reads from the conceptual set, and the view keyed by the
 * conceptual set reads from the store extent, so together they carry rows both ways between the
 * two models. The methods share no state, can run in any order, and each call builds a fresh
 * string.
 */
using System.Data.Metadata.Edm;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the update view for the store-side set. The key must be the exact store extent
        /// name, SolrelorModelStoreContainer.V_LiquidacionesLineas. The value is Entity SQL that
        /// builds each store row from the conceptual set Entities.V_LiquidacionesLineas. If the key
        /// or the text stops matching the mapping metadata, the framework rejects these views or
        /// cannot find them.
        /// </summary>
        private KeyValuePair<string, string> GetView1340()
        {
            // The number passed in is only a starting capacity: the builder grows when the text is
            // longer, so editing the query does not require changing it. In the text, SELECT VALUE
            // returns each constructed object itself rather than a row that wraps it. The "--
            // Constructing" marker is an Entity SQL line comment that runs to the end of its line,
            // so the line break after it must stay or the constructor would be commented out. With
            // no WHERE clause, each row of the source set yields exactly one row of the target.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9308);
            // Arguments to the SolrelorModel.Store.V_LiquidacionesLineas constructor are
            // positional. They must follow that store type's property order, where
            // Asociacion_compra comes right after Desc_empresa. Reordering, adding or dropping a
            // column here without changing the store model shifts values into the wrong properties
            // or fails to compile the view. The inner SELECT aliases each column with a prefixed
            // name so the outer constructor can refer to it unambiguously. Fk_Campaña and
            // Desc_campaña are bracketed as quoted identifiers. The constant _from0 marks rows
            // coming from the only source set, so with one source it is always True.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LiquidacionesLineas
        [SolrelorModel.Store.V_LiquidacionesLineas](T1.[V_LiquidacionesLineas.Desc_articulo], T1.[V_LiquidacionesLineas.Fk_liquidacion], T1.[V_LiquidacionesLineas.Linea], T1.[V_LiquidacionesLineas.Albaran_numero], T1.[V_LiquidacionesLineas.Albaran_linea], T1.[V_LiquidacionesLineas.Albaran_serie], T1.[V_LiquidacionesLineas.Precio_final_linea], T1.[V_LiquidacionesLineas.Valor_iva], T1.[V_LiquidacionesLineas.Valor_irpf], T1.[V_LiquidacionesLineas.Fk_articulo], T1.[V_LiquidacionesLineas.Precio_base_linea], T1.[V_LiquidacionesLineas.Cantidad_bruta], T1.[V_LiquidacionesLineas.Cantidad_neta], T1.[V_LiquidacionesLineas.Fk_calibre], T1.[V_LiquidacionesLineas.Pc_correccion], T1.[V_LiquidacionesLineas.Pc_correccion_importe], T1.[V_LiquidacionesLineas.Cantidad_bruta_original], T1.[V_LiquidacionesLineas.Cantidad_neta_original], T1.[V_LiquidacionesLineas.Importe_penal], T1.[V_LiquidacionesLineas.Importe_base_penal], T1.[V_LiquidacionesLineas.Importe_base_ret], T1.[V_LiquidacionesLineas.Codigo_iva], T1.[V_LiquidacionesLineas.Importe_bonif], T1.[V_LiquidacionesLineas.Fk_centro], T1.[V_LiquidacionesLineas.Serie], T1.[V_LiquidacionesLineas.Numero], T1.[V_LiquidacionesLineas.Fecha], T1.[V_LiquidacionesLineas.Fk_persona], T1.[V_LiquidacionesLineas.NombreCompleto], T1.[V_LiquidacionesLineas.Tipo_liquidacion], T1.[V_LiquidacionesLineas.Desc_tipo_liquidacion], T1.[V_LiquidacionesLineas.Fk_Seccion], T1.[V_LiquidacionesLineas.Desc_seccion], T1.[V_LiquidacionesLineas.Fk_Campaña], T1.[V_LiquidacionesLineas.Desc_campaña], T1.[V_LiquidacionesLineas.Clase_liquidacion], T1.[V_LiquidacionesLineas.Num_liq_importada], T1.[V_LiquidacionesLineas.Numero_factura_socio], T1.[V_LiquidacionesLineas.Desc_unidad], T1.[V_LiquidacionesLineas.Clase_liquidacion_desc], T1.[V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Tipo_seccion], T1.[V_LiquidacionesLineas.Fk_centro_cab], T1.[V_LiquidacionesLineas.Desc_centro_cab], T1.[V_LiquidacionesLineas.Fk_empresa], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_LiquidacionesLineas.Asociacion_compra], T1.[V_LiquidacionesLineas.Fecha_alb_liq], T1.[V_LiquidacionesLineas.Autoconsumo], T1.[V_LiquidacionesLineas.Desc_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Id_finca1], T1.[V_LiquidacionesLineas.Desc_finca], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f1], T1.[V_LiquidacionesLineas.Parcela_f1], T1.[V_LiquidacionesLineas.Poligono1], T1.[V_LiquidacionesLineas.Id_finca2], T1.[V_LiquidacionesLineas.Desc_finca2], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f2], T1.[V_LiquidacionesLineas.Parcela_f2], T1.[V_LiquidacionesLineas.Poligono2], T1.[V_LiquidacionesLineas.Id_finca3], T1.[V_LiquidacionesLineas.Desc_finca3], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f3], T1.[V_LiquidacionesLineas.Parcela_f3], T1.[V_LiquidacionesLineas.Poligono3], T1.[V_LiquidacionesLineas.Id_finca4], T1.[V_LiquidacionesLineas.Desc_finca4], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f4], T1.[V_LiquidacionesLineas.Parcela_f4], T1.[V_LiquidacionesLineas.Poligono4], T1.[V_LiquidacionesLineas.Su_referencia], T1.[V_LiquidacionesLineas.Serie_fac_proveedor], T1.[V_LiquidacionesLineas.Numero_fac_proveedor], T1.[V_LiquidacionesLineas.Id_filtro], T1.[V_LiquidacionesLineas.Fk_forma_pago], T1.[V_LiquidacionesLineas.Desc_forma_pago], T1.[V_LiquidacionesLineas.Fk_cuenta_contable], T1.[V_LiquidacionesLineas.Desc_cuenta_contable], T1.[V_LiquidacionesLineas.Numero_EMCS])
    FROM (
        SELECT 
            T.Desc_articulo AS [V_LiquidacionesLineas.Desc_articulo], 
            T.Fk_liquidacion AS [V_LiquidacionesLineas.Fk_liquidacion], 
            T.Linea AS [V_LiquidacionesLineas.Linea], 
            T.Albaran_numero AS [V_LiquidacionesLineas.Albaran_numero], 
            T.Albaran_linea AS [V_LiquidacionesLineas.Albaran_linea], 
            T.Albaran_serie AS [V_LiquidacionesLineas.Albaran_serie], 
            T.Precio_final_linea AS [V_LiquidacionesLineas.Precio_final_linea], 
            T.Valor_iva AS [V_LiquidacionesLineas.Valor_iva], 
            T.Valor_irpf AS [V_LiquidacionesLineas.Valor_irpf], 
            T.Fk_articulo AS [V_LiquidacionesLineas.Fk_articulo], 
            T.Precio_base_linea AS [V_LiquidacionesLineas.Precio_base_linea], 
            T.Cantidad_bruta AS [V_LiquidacionesLineas.Cantidad_bruta], 
            T.Cantidad_neta AS [V_LiquidacionesLineas.Cantidad_neta], 
            T.Fk_calibre AS [V_LiquidacionesLineas.Fk_calibre], 
            T.Pc_correccion AS [V_LiquidacionesLineas.Pc_correccion], 
            T.Pc_correccion_importe AS [V_LiquidacionesLineas.Pc_correccion_importe], 
            T.Cantidad_bruta_original AS [V_LiquidacionesLineas.Cantidad_bruta_original], 
            T.Cantidad_neta_original AS [V_LiquidacionesLineas.Cantidad_neta_original], 
            T.Importe_penal AS [V_LiquidacionesLineas.Importe_penal], 
            T.Importe_base_penal AS [V_LiquidacionesLineas.Importe_base_penal], 
            T.Importe_base_ret AS [V_LiquidacionesLineas.Importe_base_ret], 
            T.Codigo_iva AS [V_LiquidacionesLineas.Codigo_iva], 
            T.Importe_bonif AS [V_LiquidacionesLineas.Importe_bonif], 
            T.Fk_centro AS [V_LiquidacionesLineas.Fk_centro], 
            T.Serie AS [V_LiquidacionesLineas.Serie], 
            T.Numero AS [V_LiquidacionesLineas.Numero], 
            T.Fecha AS [V_LiquidacionesLineas.Fecha], 
            T.Fk_persona AS [V_LiquidacionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_LiquidacionesLineas.NombreCompleto], 
            T.Tipo_liquidacion AS [V_LiquidacionesLineas.Tipo_liquidacion], 
            T.Desc_tipo_liquidacion AS [V_LiquidacionesLineas.Desc_tipo_liquidacion], 
            T.Fk_Seccion AS [V_LiquidacionesLineas.Fk_Seccion], 
            T.Desc_seccion AS [V_LiquidacionesLineas.Desc_seccion], 
            T.[Fk_Campaña] AS [V_LiquidacionesLineas.Fk_Campaña], 
            T.[Desc_campaña] AS [V_LiquidacionesLineas.Desc_campaña], 
            T.Clase_liquidacion AS [V_LiquidacionesLineas.Clase_liquidacion], 
            T.Num_liq_importada AS [V_LiquidacionesLineas.Num_liq_importada], 
            T.Numero_factura_socio AS [V_LiquidacionesLineas.Numero_factura_socio], 
            T.Desc_unidad AS [V_LiquidacionesLineas.Desc_unidad], 
            T.Clase_liquidacion_desc AS [V_LiquidacionesLineas.Clase_liquidacion_desc], 
            T.Fk_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], 
            T.Tipo_seccion AS [V_LiquidacionesLineas.Tipo_seccion], 
            T.Fk_centro_cab AS [V_LiquidacionesLineas.Fk_centro_cab], 
            T.Desc_centro_cab AS [V_LiquidacionesLineas.Desc_centro_cab], 
            T.Fk_empresa AS [V_LiquidacionesLineas.Fk_empresa], 
            T.Desc_empresa AS [V_LiquidacionesLineas.Desc_empresa], 
            T.Asociacion_compra AS [V_LiquidacionesLineas.Asociacion_compra], 
            T.Fecha_alb_liq AS [V_LiquidacionesLineas.Fecha_alb_liq], 
            T.Autoconsumo AS [V_LiquidacionesLineas.Autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Desc_art_agrup_autoconsumo], 
            T.Id_finca1 AS [V_LiquidacionesLineas.Id_finca1], 
            T.Desc_finca AS [V_LiquidacionesLineas.Desc_finca], 
            T.Codigo_pv_rvc_f1 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f1], 
            T.Parcela_f1 AS [V_LiquidacionesLineas.Parcela_f1], 
            T.Poligono1 AS [V_LiquidacionesLineas.Poligono1], 
            T.Id_finca2 AS [V_LiquidacionesLineas.Id_finca2], 
            T.Desc_finca2 AS [V_LiquidacionesLineas.Desc_finca2], 
            T.Codigo_pv_rvc_f2 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f2], 
            T.Parcela_f2 AS [V_LiquidacionesLineas.Parcela_f2], 
            T.Poligono2 AS [V_LiquidacionesLineas.Poligono2], 
            T.Id_finca3 AS [V_LiquidacionesLineas.Id_finca3], 
            T.Desc_finca3 AS [V_LiquidacionesLineas.Desc_finca3], 
            T.Codigo_pv_rvc_f3 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f3], 
            T.Parcela_f3 AS [V_LiquidacionesLineas.Parcela_f3], 
            T.Poligono3 AS [V_LiquidacionesLineas.Poligono3], 
            T.Id_finca4 AS [V_LiquidacionesLineas.Id_finca4], 
            T.Desc_finca4 AS [V_LiquidacionesLineas.Desc_finca4], 
            T.Codigo_pv_rvc_f4 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f4], 
            T.Parcela_f4 AS [V_LiquidacionesLineas.Parcela_f4], 
            T.Poligono4 AS [V_LiquidacionesLineas.Poligono4], 
            T.Su_referencia AS [V_LiquidacionesLineas.Su_referencia], 
            T.Serie_fac_proveedor AS [V_LiquidacionesLineas.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [V_LiquidacionesLineas.Numero_fac_proveedor], 
            T.Id_filtro AS [V_LiquidacionesLineas.Id_filtro], 
            T.Fk_forma_pago AS [V_LiquidacionesLineas.Fk_forma_pago], 
            T.Desc_forma_pago AS [V_LiquidacionesLineas.Desc_forma_pago], 
            T.Fk_cuenta_contable AS [V_LiquidacionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_LiquidacionesLineas.Desc_cuenta_contable], 
            T.Numero_EMCS AS [V_LiquidacionesLineas.Numero_EMCS], 
            True AS _from0
        FROM Entities.V_LiquidacionesLineas AS T
    ) AS T1");

            // ToString turns the accumulated text into the single string stored as the pair's
            // Value. The Key names the extent this query produces, and the FROM clause names the
            // other side. Here the key is "SolrelorModelStoreContainer.V_LiquidacionesLineas" and
            // the source is "Entities.V_LiquidacionesLineas", so the two names are never the same.
            // Both take the form container name, dot, set name. Swapping them would register the
            // view under the set it reads from rather than the one it builds.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LiquidacionesLineas", builder.ToString());
        }

        /// <summary>
        /// Returns the query view for the conceptual set. It is the mirror of the view above: it
        /// reads store rows from SolrelorModelStoreContainer.V_LiquidacionesLineas and constructs
        /// SolrelorModel.V_LiquidacionesLineas entities. Both views must list the same columns, or
        /// reads and writes would disagree about which fields exist.
        /// </summary>
        private KeyValuePair<string, string> GetView1341()
        {
            // A new builder is created on every call, so the two methods share no buffer and
            // repeated calls return equal, independent strings. As in the store-side method, the
            // capacity is only a sizing hint and has no bearing on the query's meaning. Data here
            // flows the other way: rows come from the store container and leave as conceptual
            // entities. Any column added to one view therefore needs a matching change here and in
            // the other method.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9321);
            // The SolrelorModel.V_LiquidacionesLineas constructor takes Asociacion_compra as its
            // second-to-last argument, after Desc_cuenta_contable and before Numero_EMCS. In the
            // store-side constructor it follows Desc_empresa instead. Each argument list follows
            // its own target type's property order, so one list cannot be pasted into the other.
            // The inner SELECT moves its alias to the same spot, but the outer constructor picks
            // values by alias name, so only the outer argument order decides which property gets
            // which value. As in the other view, the query has no filter and a constant _from0 of
            // True.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LiquidacionesLineas
        [SolrelorModel.V_LiquidacionesLineas](T1.[V_LiquidacionesLineas.Desc_articulo], T1.[V_LiquidacionesLineas.Fk_liquidacion], T1.[V_LiquidacionesLineas.Linea], T1.[V_LiquidacionesLineas.Albaran_numero], T1.[V_LiquidacionesLineas.Albaran_linea], T1.[V_LiquidacionesLineas.Albaran_serie], T1.[V_LiquidacionesLineas.Precio_final_linea], T1.[V_LiquidacionesLineas.Valor_iva], T1.[V_LiquidacionesLineas.Valor_irpf], T1.[V_LiquidacionesLineas.Fk_articulo], T1.[V_LiquidacionesLineas.Precio_base_linea], T1.[V_LiquidacionesLineas.Cantidad_bruta], T1.[V_LiquidacionesLineas.Cantidad_neta], T1.[V_LiquidacionesLineas.Fk_calibre], T1.[V_LiquidacionesLineas.Pc_correccion], T1.[V_LiquidacionesLineas.Pc_correccion_importe], T1.[V_LiquidacionesLineas.Cantidad_bruta_original], T1.[V_LiquidacionesLineas.Cantidad_neta_original], T1.[V_LiquidacionesLineas.Importe_penal], T1.[V_LiquidacionesLineas.Importe_base_penal], T1.[V_LiquidacionesLineas.Importe_base_ret], T1.[V_LiquidacionesLineas.Codigo_iva], T1.[V_LiquidacionesLineas.Importe_bonif], T1.[V_LiquidacionesLineas.Fk_centro], T1.[V_LiquidacionesLineas.Serie], T1.[V_LiquidacionesLineas.Numero], T1.[V_LiquidacionesLineas.Fecha], T1.[V_LiquidacionesLineas.Fk_persona], T1.[V_LiquidacionesLineas.NombreCompleto], T1.[V_LiquidacionesLineas.Tipo_liquidacion], T1.[V_LiquidacionesLineas.Desc_tipo_liquidacion], T1.[V_LiquidacionesLineas.Fk_Seccion], T1.[V_LiquidacionesLineas.Desc_seccion], T1.[V_LiquidacionesLineas.Fk_Campaña], T1.[V_LiquidacionesLineas.Desc_campaña], T1.[V_LiquidacionesLineas.Clase_liquidacion], T1.[V_LiquidacionesLineas.Num_liq_importada], T1.[V_LiquidacionesLineas.Numero_factura_socio], T1.[V_LiquidacionesLineas.Desc_unidad], T1.[V_LiquidacionesLineas.Clase_liquidacion_desc], T1.[V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Tipo_seccion], T1.[V_LiquidacionesLineas.Fk_centro_cab], T1.[V_LiquidacionesLineas.Desc_centro_cab], T1.[V_LiquidacionesLineas.Fk_empresa], T1.[V_LiquidacionesLineas.Desc_empresa], T1.[V_LiquidacionesLineas.Fecha_alb_liq], T1.[V_LiquidacionesLineas.Autoconsumo], T1.[V_LiquidacionesLineas.Desc_art_agrup_autoconsumo], T1.[V_LiquidacionesLineas.Id_finca1], T1.[V_LiquidacionesLineas.Desc_finca], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f1], T1.[V_LiquidacionesLineas.Parcela_f1], T1.[V_LiquidacionesLineas.Poligono1], T1.[V_LiquidacionesLineas.Id_finca2], T1.[V_LiquidacionesLineas.Desc_finca2], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f2], T1.[V_LiquidacionesLineas.Parcela_f2], T1.[V_LiquidacionesLineas.Poligono2], T1.[V_LiquidacionesLineas.Id_finca3], T1.[V_LiquidacionesLineas.Desc_finca3], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f3], T1.[V_LiquidacionesLineas.Parcela_f3], T1.[V_LiquidacionesLineas.Poligono3], T1.[V_LiquidacionesLineas.Id_finca4], T1.[V_LiquidacionesLineas.Desc_finca4], T1.[V_LiquidacionesLineas.Codigo_pv_rvc_f4], T1.[V_LiquidacionesLineas.Parcela_f4], T1.[V_LiquidacionesLineas.Poligono4], T1.[V_LiquidacionesLineas.Su_referencia], T1.[V_LiquidacionesLineas.Serie_fac_proveedor], T1.[V_LiquidacionesLineas.Numero_fac_proveedor], T1.[V_LiquidacionesLineas.Id_filtro], T1.[V_LiquidacionesLineas.Fk_forma_pago], T1.[V_LiquidacionesLineas.Desc_forma_pago], T1.[V_LiquidacionesLineas.Fk_cuenta_contable], T1.[V_LiquidacionesLineas.Desc_cuenta_contable], T1.[V_LiquidacionesLineas.Asociacion_compra], T1.[V_LiquidacionesLineas.Numero_EMCS])
    FROM (
        SELECT 
            T.Desc_articulo AS [V_LiquidacionesLineas.Desc_articulo], 
            T.Fk_liquidacion AS [V_LiquidacionesLineas.Fk_liquidacion], 
            T.Linea AS [V_LiquidacionesLineas.Linea], 
            T.Albaran_numero AS [V_LiquidacionesLineas.Albaran_numero], 
            T.Albaran_linea AS [V_LiquidacionesLineas.Albaran_linea], 
            T.Albaran_serie AS [V_LiquidacionesLineas.Albaran_serie], 
            T.Precio_final_linea AS [V_LiquidacionesLineas.Precio_final_linea], 
            T.Valor_iva AS [V_LiquidacionesLineas.Valor_iva], 
            T.Valor_irpf AS [V_LiquidacionesLineas.Valor_irpf], 
            T.Fk_articulo AS [V_LiquidacionesLineas.Fk_articulo], 
            T.Precio_base_linea AS [V_LiquidacionesLineas.Precio_base_linea], 
            T.Cantidad_bruta AS [V_LiquidacionesLineas.Cantidad_bruta], 
            T.Cantidad_neta AS [V_LiquidacionesLineas.Cantidad_neta], 
            T.Fk_calibre AS [V_LiquidacionesLineas.Fk_calibre], 
            T.Pc_correccion AS [V_LiquidacionesLineas.Pc_correccion], 
            T.Pc_correccion_importe AS [V_LiquidacionesLineas.Pc_correccion_importe], 
            T.Cantidad_bruta_original AS [V_LiquidacionesLineas.Cantidad_bruta_original], 
            T.Cantidad_neta_original AS [V_LiquidacionesLineas.Cantidad_neta_original], 
            T.Importe_penal AS [V_LiquidacionesLineas.Importe_penal], 
            T.Importe_base_penal AS [V_LiquidacionesLineas.Importe_base_penal], 
            T.Importe_base_ret AS [V_LiquidacionesLineas.Importe_base_ret], 
            T.Codigo_iva AS [V_LiquidacionesLineas.Codigo_iva], 
            T.Importe_bonif AS [V_LiquidacionesLineas.Importe_bonif], 
            T.Fk_centro AS [V_LiquidacionesLineas.Fk_centro], 
            T.Serie AS [V_LiquidacionesLineas.Serie], 
            T.Numero AS [V_LiquidacionesLineas.Numero], 
            T.Fecha AS [V_LiquidacionesLineas.Fecha], 
            T.Fk_persona AS [V_LiquidacionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_LiquidacionesLineas.NombreCompleto], 
            T.Tipo_liquidacion AS [V_LiquidacionesLineas.Tipo_liquidacion], 
            T.Desc_tipo_liquidacion AS [V_LiquidacionesLineas.Desc_tipo_liquidacion], 
            T.Fk_Seccion AS [V_LiquidacionesLineas.Fk_Seccion], 
            T.Desc_seccion AS [V_LiquidacionesLineas.Desc_seccion], 
            T.[Fk_Campaña] AS [V_LiquidacionesLineas.Fk_Campaña], 
            T.[Desc_campaña] AS [V_LiquidacionesLineas.Desc_campaña], 
            T.Clase_liquidacion AS [V_LiquidacionesLineas.Clase_liquidacion], 
            T.Num_liq_importada AS [V_LiquidacionesLineas.Num_liq_importada], 
            T.Numero_factura_socio AS [V_LiquidacionesLineas.Numero_factura_socio], 
            T.Desc_unidad AS [V_LiquidacionesLineas.Desc_unidad], 
            T.Clase_liquidacion_desc AS [V_LiquidacionesLineas.Clase_liquidacion_desc], 
            T.Fk_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Fk_art_agrup_autoconsumo], 
            T.Tipo_seccion AS [V_LiquidacionesLineas.Tipo_seccion], 
            T.Fk_centro_cab AS [V_LiquidacionesLineas.Fk_centro_cab], 
            T.Desc_centro_cab AS [V_LiquidacionesLineas.Desc_centro_cab], 
            T.Fk_empresa AS [V_LiquidacionesLineas.Fk_empresa], 
            T.Desc_empresa AS [V_LiquidacionesLineas.Desc_empresa], 
            T.Fecha_alb_liq AS [V_LiquidacionesLineas.Fecha_alb_liq], 
            T.Autoconsumo AS [V_LiquidacionesLineas.Autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [V_LiquidacionesLineas.Desc_art_agrup_autoconsumo], 
            T.Id_finca1 AS [V_LiquidacionesLineas.Id_finca1], 
            T.Desc_finca AS [V_LiquidacionesLineas.Desc_finca], 
            T.Codigo_pv_rvc_f1 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f1], 
            T.Parcela_f1 AS [V_LiquidacionesLineas.Parcela_f1], 
            T.Poligono1 AS [V_LiquidacionesLineas.Poligono1], 
            T.Id_finca2 AS [V_LiquidacionesLineas.Id_finca2], 
            T.Desc_finca2 AS [V_LiquidacionesLineas.Desc_finca2], 
            T.Codigo_pv_rvc_f2 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f2], 
            T.Parcela_f2 AS [V_LiquidacionesLineas.Parcela_f2], 
            T.Poligono2 AS [V_LiquidacionesLineas.Poligono2], 
            T.Id_finca3 AS [V_LiquidacionesLineas.Id_finca3], 
            T.Desc_finca3 AS [V_LiquidacionesLineas.Desc_finca3], 
            T.Codigo_pv_rvc_f3 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f3], 
            T.Parcela_f3 AS [V_LiquidacionesLineas.Parcela_f3], 
            T.Poligono3 AS [V_LiquidacionesLineas.Poligono3], 
            T.Id_finca4 AS [V_LiquidacionesLineas.Id_finca4], 
            T.Desc_finca4 AS [V_LiquidacionesLineas.Desc_finca4], 
            T.Codigo_pv_rvc_f4 AS [V_LiquidacionesLineas.Codigo_pv_rvc_f4], 
            T.Parcela_f4 AS [V_LiquidacionesLineas.Parcela_f4], 
            T.Poligono4 AS [V_LiquidacionesLineas.Poligono4], 
            T.Su_referencia AS [V_LiquidacionesLineas.Su_referencia], 
            T.Serie_fac_proveedor AS [V_LiquidacionesLineas.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [V_LiquidacionesLineas.Numero_fac_proveedor], 
            T.Id_filtro AS [V_LiquidacionesLineas.Id_filtro], 
            T.Fk_forma_pago AS [V_LiquidacionesLineas.Fk_forma_pago], 
            T.Desc_forma_pago AS [V_LiquidacionesLineas.Desc_forma_pago], 
            T.Fk_cuenta_contable AS [V_LiquidacionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_LiquidacionesLineas.Desc_cuenta_contable], 
            T.Asociacion_compra AS [V_LiquidacionesLineas.Asociacion_compra], 
            T.Numero_EMCS AS [V_LiquidacionesLineas.Numero_EMCS], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiquidacionesLineas AS T
    ) AS T1");

            // The key uses the container name Entities, while the constructor above uses the type
            // name SolrelorModel.V_LiquidacionesLineas. Container and type namespace are different
            // names, and the lookup key must use the container one. The returned string reads from
            // the store extent named in the other method's key, which closes the round trip. Reads
            // through this view return exactly the columns that the store-side view writes back,
            // as long as both argument lists stay complete.
            return new KeyValuePair<string, string>("Entities.V_LiquidacionesLineas", builder.ToString());
        }
    }
}
