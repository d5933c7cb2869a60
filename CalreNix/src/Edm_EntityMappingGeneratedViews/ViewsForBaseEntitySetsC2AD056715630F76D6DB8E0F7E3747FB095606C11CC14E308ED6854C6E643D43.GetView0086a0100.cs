/*
 * Supplies fixed Entity SQL views for a run of store-side extents, one private method per extent,
 * inside a partial class derived from EntityViewContainer. Each method returns a KeyValuePair
 * whose key is the extent's name qualified by the store container and whose value is the query
 * text that rebuilds that extent from the same-named entity set under Entities. Every query has
 * the same two layers: an inner SELECT that reads each column of the source set and gives it an
 * alias, and an outer SELECT VALUE that passes those aliases, in order, to the constructor of the
 * matching Store type. No query filters or joins, so each source row yields exactly one store row,
 * and the methods keep no state, each call building a new pair from literals without running the
 * query.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Provincias'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView86()
        {
            // Entity SQL binds the arguments of a named type constructor to the type's members by
            // position, so Codigo, Descripcion and Fk_ccaa must appear in the store type's member
            // order; a source row with those three columns becomes one store instance built from
            // exactly three arguments. Two aliases use underscores while Fk_ccaa gets the dotted
            // alias Provincias.Fk_ccaa, which needs square brackets because a bare dot reads as
            // member access. The outer reference must repeat each alias exactly, or the view fails
            // to resolve when parsed.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Provincias", @"
    SELECT VALUE -- Constructing Provincias
        [AgrocoopModel.Store.Provincias](T1.Provincias_Codigo, T1.Provincias_Descripcion, T1.[Provincias.Fk_ccaa])
    FROM (
        SELECT 
            T.Codigo AS Provincias_Codigo, 
            T.Descripcion AS Provincias_Descripcion, 
            T.Fk_ccaa AS [Provincias.Fk_ccaa], 
            True AS _from0
        FROM Entities.Provincias AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView87()
        {
            // Thirteen columns pass through, every one under a bracketed dotted alias. The range
            // pairs are not listed in a uniform order: the Amp_reg22 and Amp_reg23 pairs put hasta
            // before desde, while the Nif_reg23 pair puts desde before hasta. Because binding is
            // positional, this order is part of the mapping; swapping two lines in only one SELECT
            // list, or only in the constructor list, would move a value into its neighbour's
            // member, and with matching column types nothing would report it.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Relacion_Conceptos_propios_banco", @"
    SELECT VALUE -- Constructing Relacion_Conceptos_propios_banco
        [AgrocoopModel.Store.Relacion_Conceptos_propios_banco](T1.[Relacion_Conceptos_propios_banco.Codigo], T1.[Relacion_Conceptos_propios_banco.Fk_Entidad], T1.[Relacion_Conceptos_propios_banco.Id_Concepto_banco], T1.[Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], T1.[Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg22_desde], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Amp_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_desde], T1.[Relacion_Conceptos_propios_banco.Nif_reg23_hasta], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_atras], T1.[Relacion_Conceptos_propios_banco.Busquedas_dias_adelante])
    FROM (
        SELECT 
            T.Codigo AS [Relacion_Conceptos_propios_banco.Codigo], 
            T.Fk_Entidad AS [Relacion_Conceptos_propios_banco.Fk_Entidad], 
            T.Id_Concepto_banco AS [Relacion_Conceptos_propios_banco.Id_Concepto_banco], 
            T.Fk_concepto_agrocoop AS [Relacion_Conceptos_propios_banco.Fk_concepto_agrocoop], 
            T.Descripcion_concepto_banco AS [Relacion_Conceptos_propios_banco.Descripcion_concepto_banco], 
            T.Amp_reg22_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg22_hasta], 
            T.Amp_reg22_desde AS [Relacion_Conceptos_propios_banco.Amp_reg22_desde], 
            T.Amp_reg23_hasta AS [Relacion_Conceptos_propios_banco.Amp_reg23_hasta], 
            T.Amp_reg23_desde AS [Relacion_Conceptos_propios_banco.Amp_reg23_desde], 
            T.Nif_reg23_desde AS [Relacion_Conceptos_propios_banco.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [Relacion_Conceptos_propios_banco.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [Relacion_Conceptos_propios_banco.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [Relacion_Conceptos_propios_banco.Busquedas_dias_adelante], 
            True AS _from0
        FROM Entities.Relacion_Conceptos_propios_banco AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Secciones'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView88()
        {
            // With 22 arguments this is the widest view here, and it mixes naming styles: Codigo,
            // Descripcion and Estado use underscore aliases, the other 19 columns use bracketed
            // dotted ones. Position matters most in such a long list: T.Estado is the sixth column
            // selected and T1.Secciones_Estado is the sixth constructor argument, so it lands in
            // the store type's sixth member. Adding a column in the middle of one list without the
            // same change in the other shifts every later argument by one place.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Secciones", @"
    SELECT VALUE -- Constructing Secciones
        [AgrocoopModel.Store.Secciones](T1.Secciones_Codigo, T1.Secciones_Descripcion, T1.[Secciones.Tipo_seccion], T1.[Secciones.Envio_rvc], T1.[Secciones.Liquidacion_albaranes_multiple], T1.Secciones_Estado, T1.[Secciones.Eti_plantilla_path], T1.[Secciones.Eti_plantilla_imp_antes_de_tarar], T1.[Secciones.Ticket_imprimir], T1.[Secciones.Ticket_imprimir_antes_de_tarar], T1.[Secciones.Eti_plantilla_num_copias], T1.[Secciones.Ticket_num_copias], T1.[Secciones.Imp_max_sin_iva_liq_inmediata], T1.[Secciones.Fk_serie_liquidacion_regimen_general], T1.[Secciones.Fk_serie_liquidacion_regimen_agrario], T1.[Secciones.Fk_libro_regimen_general], T1.[Secciones.Fk_libro_regimen_agrario], T1.[Secciones.Fk_serie_pago_regimen_general], T1.[Secciones.Fk_serie_pago_regimen_agrario], T1.[Secciones.Imagen_pie_cosecha], T1.[Secciones.Liq_inm_bascula_quilos_brutos], T1.[Secciones.Liq_rend_quilos_brutos])
    FROM (
        SELECT 
            T.Codigo AS Secciones_Codigo, 
            T.Descripcion AS Secciones_Descripcion, 
            T.Tipo_seccion AS [Secciones.Tipo_seccion], 
            T.Envio_rvc AS [Secciones.Envio_rvc], 
            T.Liquidacion_albaranes_multiple AS [Secciones.Liquidacion_albaranes_multiple], 
            T.Estado AS Secciones_Estado, 
            T.Eti_plantilla_path AS [Secciones.Eti_plantilla_path], 
            T.Eti_plantilla_imp_antes_de_tarar AS [Secciones.Eti_plantilla_imp_antes_de_tarar], 
            T.Ticket_imprimir AS [Secciones.Ticket_imprimir], 
            T.Ticket_imprimir_antes_de_tarar AS [Secciones.Ticket_imprimir_antes_de_tarar], 
            T.Eti_plantilla_num_copias AS [Secciones.Eti_plantilla_num_copias], 
            T.Ticket_num_copias AS [Secciones.Ticket_num_copias], 
            T.Imp_max_sin_iva_liq_inmediata AS [Secciones.Imp_max_sin_iva_liq_inmediata], 
            T.Fk_serie_liquidacion_regimen_general AS [Secciones.Fk_serie_liquidacion_regimen_general], 
            T.Fk_serie_liquidacion_regimen_agrario AS [Secciones.Fk_serie_liquidacion_regimen_agrario], 
            T.Fk_libro_regimen_general AS [Secciones.Fk_libro_regimen_general], 
            T.Fk_libro_regimen_agrario AS [Secciones.Fk_libro_regimen_agrario], 
            T.Fk_serie_pago_regimen_general AS [Secciones.Fk_serie_pago_regimen_general], 
            T.Fk_serie_pago_regimen_agrario AS [Secciones.Fk_serie_pago_regimen_agrario], 
            T.Imagen_pie_cosecha AS [Secciones.Imagen_pie_cosecha], 
            T.Liq_inm_bascula_quilos_brutos AS [Secciones.Liq_inm_bascula_quilos_brutos], 
            T.Liq_rend_quilos_brutos AS [Secciones.Liq_rend_quilos_brutos], 
            True AS _from0
        FROM Entities.Secciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_albaranes_compra'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView89()
        {
            // The key, the constructor's type name and the FROM source all carry the same short
            // name, Series_albaranes_compra; renaming the table means changing the key and both
            // query names together, or the view text and the extent it is stored under no longer
            // agree. The eight columns go through unchanged, with Fk_centro last. The text after
            // the double dash is an Entity SQL line comment that ends at the newline, which the
            // verbatim string keeps; joining the query onto one line would comment out everything
            // after it.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_albaranes_compra", @"
    SELECT VALUE -- Constructing Series_albaranes_compra
        [AgrocoopModel.Store.Series_albaranes_compra](T1.[Series_albaranes_compra.Serie], T1.[Series_albaranes_compra.Descripcion], T1.[Series_albaranes_compra.Ultimo_numero], T1.[Series_albaranes_compra.No_calculo_pmp], T1.[Series_albaranes_compra.Cerrada], T1.[Series_albaranes_compra.Report_habitual], T1.[Series_albaranes_compra.Proceso_act_tarifa_auto], T1.[Series_albaranes_compra.Fk_centro])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_compra.Serie], 
            T.Descripcion AS [Series_albaranes_compra.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_albaranes_compra.No_calculo_pmp], 
            T.Cerrada AS [Series_albaranes_compra.Cerrada], 
            T.Report_habitual AS [Series_albaranes_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_albaranes_compra.Proceso_act_tarifa_auto], 
            T.Fk_centro AS [Series_albaranes_compra.Fk_centro], 
            True AS _from0
        FROM Entities.Series_albaranes_compra AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_albaranes_liq'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView90()
        {
            // Thirteen columns, opening with Serie, Descripcion and Ultimo_numero like the other
            // series views, then Cerrada in fourth place, whereas the Series_albaranes_compra view
            // puts No_calculo_pmp there. Centros_permitidos is selected last and is therefore the
            // thirteenth constructor argument. The outer list refers to inner aliases by name, so
            // an alias dropped from the inner SELECT makes the outer reference fail when the view
            // is parsed, while the positions in the outer list alone decide which member each
            // value fills.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_albaranes_liq", @"
    SELECT VALUE -- Constructing Series_albaranes_liq
        [AgrocoopModel.Store.Series_albaranes_liq](T1.[Series_albaranes_liq.Serie], T1.[Series_albaranes_liq.Descripcion], T1.[Series_albaranes_liq.Ultimo_numero], T1.[Series_albaranes_liq.Cerrada], T1.[Series_albaranes_liq.Report_habitual], T1.[Series_albaranes_liq.Fk_serie_variedad_pri], T1.[Series_albaranes_liq.Variedad_pri], T1.[Series_albaranes_liq.Empresa_habitual], T1.[Series_albaranes_liq.No_imprimir_albaran], T1.[Series_albaranes_liq.No_sincro_numeraciones_prioritaria], T1.[Series_albaranes_liq.Fk_centro_habitual], T1.[Series_albaranes_liq.Fk_seccion_habitual], T1.[Series_albaranes_liq.Centros_permitidos])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_liq.Serie], 
            T.Descripcion AS [Series_albaranes_liq.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_liq.Ultimo_numero], 
            T.Cerrada AS [Series_albaranes_liq.Cerrada], 
            T.Report_habitual AS [Series_albaranes_liq.Report_habitual], 
            T.Fk_serie_variedad_pri AS [Series_albaranes_liq.Fk_serie_variedad_pri], 
            T.Variedad_pri AS [Series_albaranes_liq.Variedad_pri], 
            T.Empresa_habitual AS [Series_albaranes_liq.Empresa_habitual], 
            T.No_imprimir_albaran AS [Series_albaranes_liq.No_imprimir_albaran], 
            T.No_sincro_numeraciones_prioritaria AS [Series_albaranes_liq.No_sincro_numeraciones_prioritaria], 
            T.Fk_centro_habitual AS [Series_albaranes_liq.Fk_centro_habitual], 
            T.Fk_seccion_habitual AS [Series_albaranes_liq.Fk_seccion_habitual], 
            T.Centros_permitidos AS [Series_albaranes_liq.Centros_permitidos], 
            True AS _from0
        FROM Entities.Series_albaranes_liq AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_albaranes_venta'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView91()
        {
            // Thirteen arguments, with Fk_serie_fac_venta in fourth place and Fk_centro last. The
            // query is a C# verbatim string, so its newlines and square brackets reach the Entity
            // SQL parser as written and only a double quote would need doubling; none occurs,
            // because every name here is a bracketed or bare identifier rather than a quoted
            // string. Every alias repeats the type name before the dot, which keeps the aliases
            // distinct within the inner SELECT even though many column names recur across these
            // views.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_albaranes_venta", @"
    SELECT VALUE -- Constructing Series_albaranes_venta
        [AgrocoopModel.Store.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual], T1.[Series_albaranes_venta.Serie_icg], T1.[Series_albaranes_venta.Fk_centro])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_venta.Serie], 
            T.Descripcion AS [Series_albaranes_venta.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], 
            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], 
            T.Cerrada AS [Series_albaranes_venta.Cerrada], 
            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], 
            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], 
            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], 
            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], 
            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], 
            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], 
            T.Serie_icg AS [Series_albaranes_venta.Serie_icg], 
            T.Fk_centro AS [Series_albaranes_venta.Fk_centro], 
            True AS _from0
        FROM Entities.Series_albaranes_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_documentos_pago'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView92()
        {
            // The narrowest series view: four columns, Serie, Descripcion, Ultimo_numero and
            // Cerrada, in that order. The method only returns text; when the query is run, an
            // empty Entities.Series_documentos_pago set yields no rows rather than an error, since
            // nothing here filters, aggregates or joins. A null in a source column stays null in
            // the matching constructor argument, as the inner SELECT copies each column without
            // conversion.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_documentos_pago", @"
    SELECT VALUE -- Constructing Series_documentos_pago
        [AgrocoopModel.Store.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_pago.Serie], 
            T.Descripcion AS [Series_documentos_pago.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_pago.Cerrada], 
            True AS _from0
        FROM Entities.Series_documentos_pago AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_facturas_compra'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView93()
        {
            // Ten columns. No_calculo_pmp sits fourth, as in the Series_albaranes_compra view, but
            // here No_integrar follows it and Cerrada moves to sixth, so lines cannot be copied
            // between the two views by position. Fk_cuenta_contable comes eighth and
            // Proceso_act_tarifa_auto tenth; each constructor argument reads the alias built from
            // the column on the line with the same position in the inner SELECT.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_facturas_compra", @"
    SELECT VALUE -- Constructing Series_facturas_compra
        [AgrocoopModel.Store.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_compra.Serie], 
            T.Descripcion AS [Series_facturas_compra.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], 
            T.No_integrar AS [Series_facturas_compra.No_integrar], 
            T.Cerrada AS [Series_facturas_compra.Cerrada], 
            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM Entities.Series_facturas_compra AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_facturas_venta'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView94()
        {
            // Fifteen arguments, the largest series view. Serie_rectificativa takes fourth place,
            // where the Series_facturas_compra view has No_calculo_pmp, and the list then runs
            // No_integrar, Cerrada and three more columns shared with that view before Cae and the
            // remaining five. Worked example: the tenth line of the inner SELECT reads T.Cae, and
            // the tenth constructor argument reads T1.[Series_facturas_venta.Cae], so that value
            // fills the store type's tenth member.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_facturas_venta", @"
    SELECT VALUE -- Constructing Series_facturas_venta
        [AgrocoopModel.Store.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage], T1.[Series_facturas_venta.Serie_icg])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta.Serie], 
            T.Descripcion AS [Series_facturas_venta.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], 
            T.No_integrar AS [Series_facturas_venta.No_integrar], 
            T.Cerrada AS [Series_facturas_venta.Cerrada], 
            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_venta.Report_habitual], 
            T.Cae AS [Series_facturas_venta.Cae], 
            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], 
            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], 
            T.Serie_sage AS [Series_facturas_venta.Serie_sage], 
            T.Canal_sage AS [Series_facturas_venta.Canal_sage], 
            T.Serie_icg AS [Series_facturas_venta.Serie_icg], 
            True AS _from0
        FROM Entities.Series_facturas_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_liquidaciones'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView95()
        {
            // Five columns, and unlike every other series view here there is no Ultimo_numero:
            // Regimen_ss takes the third position where the others place Ultimo_numero. Copying
            // another series view's layout into this one would therefore bind a value into the
            // wrong member. No_integrar is fourth and Cerrada fifth, and all five aliases use the
            // bracketed dotted form.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_liquidaciones", @"
    SELECT VALUE -- Constructing Series_liquidaciones
        [AgrocoopModel.Store.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_liquidaciones.Serie], 
            T.Descripcion AS [Series_liquidaciones.Descripcion], 
            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], 
            T.No_integrar AS [Series_liquidaciones.No_integrar], 
            T.Cerrada AS [Series_liquidaciones.Cerrada], 
            True AS _from0
        FROM Entities.Series_liquidaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_op'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView96()
        {
            // Sixteen columns. After the shared Serie, Descripcion, Ultimo_numero, Cerrada and
            // Report_habitual, three ISO_ columns follow in the order propuesta, lanzada, cerrada,
            // then Codigo_centro and seven Fk_ columns. Within those keys salidas comes before
            // entrada for the libro pair and salida before entrada for the silicie pair, and that
            // order must match the store type's members exactly, as with the range pairs of the
            // Relacion_Conceptos_propios_banco view.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_op", @"
    SELECT VALUE -- Constructing Series_op
        [AgrocoopModel.Store.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])
    FROM (
        SELECT 
            T.Serie AS [Series_op.Serie], 
            T.Descripcion AS [Series_op.Descripcion], 
            T.Ultimo_numero AS [Series_op.Ultimo_numero], 
            T.Cerrada AS [Series_op.Cerrada], 
            T.Report_habitual AS [Series_op.Report_habitual], 
            T.ISO_propuesta AS [Series_op.ISO_propuesta], 
            T.ISO_lanzada AS [Series_op.ISO_lanzada], 
            T.ISO_cerrada AS [Series_op.ISO_cerrada], 
            T.Codigo_centro AS [Series_op.Codigo_centro], 
            T.Fk_libro_salidas_vino AS [Series_op.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_op.Fk_libro_entrada_vino], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_op.Fk_libro_tipo_grupo_movimiento], 
            T.Fk_tipo_mov_libros AS [Series_op.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_op.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_op.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_op.Fk_silicie_regimen_fiscal], 
            True AS _from0
        FROM Entities.Series_op AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_otros_documentos'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView97()
        {
            // Five columns, the same set and order as the Series_presupuestos_venta view: Serie,
            // Descripcion, Ultimo_numero, Cerrada, Report_habitual. The key, the type name, the
            // FROM source and the alias prefix are the only parts that differ, so each of those
            // must be edited together when either view is renamed.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_otros_documentos", @"
    SELECT VALUE -- Constructing Series_otros_documentos
        [AgrocoopModel.Store.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_otros_documentos.Serie], 
            T.Descripcion AS [Series_otros_documentos.Descripcion], 
            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], 
            T.Cerrada AS [Series_otros_documentos.Cerrada], 
            T.Report_habitual AS [Series_otros_documentos.Report_habitual], 
            True AS _from0
        FROM Entities.Series_otros_documentos AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_pedidos_compra'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView98()
        {
            // Nine columns: the five shared ones first, then four columns ending in emp_aux, from
            // Serie_ped_venta_emp_aux to Nuestro_cod_cliente_emp_aux. Auto_empresa_emp_aux comes
            // before Auto_centro_emp_aux in both lists, and this positional order decides which
            // store member each receives; reordering only one list keeps the query valid while
            // moving values between those members.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_pedidos_compra", @"
    SELECT VALUE -- Constructing Series_pedidos_compra
        [AgrocoopModel.Store.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_compra.Serie], 
            T.Descripcion AS [Series_pedidos_compra.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_compra.Ultimo_numero], 
            T.Cerrada AS [Series_pedidos_compra.Cerrada], 
            T.Report_habitual AS [Series_pedidos_compra.Report_habitual], 
            T.Serie_ped_venta_emp_aux AS [Series_pedidos_compra.Serie_ped_venta_emp_aux], 
            T.Auto_empresa_emp_aux AS [Series_pedidos_compra.Auto_empresa_emp_aux], 
            T.Auto_centro_emp_aux AS [Series_pedidos_compra.Auto_centro_emp_aux], 
            T.Nuestro_cod_cliente_emp_aux AS [Series_pedidos_compra.Nuestro_cod_cliente_emp_aux], 
            True AS _from0
        FROM Entities.Series_pedidos_compra AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_pedidos_venta'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView99()
        {
            // Nine columns, with Fk_serie_alb_venta fourth, which pushes Cerrada and
            // Report_habitual to fifth and sixth. Titulo_report, Forzar_serie_alb_venta and
            // Productos_excluidos_necesidades close the list, and every alias carries the
            // Series_pedidos_venta prefix, matching the type constructed.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_pedidos_venta", @"
    SELECT VALUE -- Constructing Series_pedidos_venta
        [AgrocoopModel.Store.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report], T1.[Series_pedidos_venta.Forzar_serie_alb_venta], T1.[Series_pedidos_venta.Productos_excluidos_necesidades])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_venta.Serie], 
            T.Descripcion AS [Series_pedidos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_venta.Ultimo_numero], 
            T.Fk_serie_alb_venta AS [Series_pedidos_venta.Fk_serie_alb_venta], 
            T.Cerrada AS [Series_pedidos_venta.Cerrada], 
            T.Report_habitual AS [Series_pedidos_venta.Report_habitual], 
            T.Titulo_report AS [Series_pedidos_venta.Titulo_report], 
            T.Forzar_serie_alb_venta AS [Series_pedidos_venta.Forzar_serie_alb_venta], 
            T.Productos_excluidos_necesidades AS [Series_pedidos_venta.Productos_excluidos_necesidades], 
            True AS _from0
        FROM Entities.Series_pedidos_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the view at the specified index for the extent named 'AgrocoopModelStoreContainer.Series_presupuestos_venta'.
        /// </summary>
        /// <returns>The content of the view.</returns>
        private KeyValuePair<string,string> GetView100()
        {
            // Five columns matching the Series_otros_documentos view. The closing parenthesis and
            // quote end both the Entity SQL FROM clause and the C# verbatim string. Changing any
            // column here means editing three places together: the inner SELECT line, the
            // constructor argument at the same position, and the store type's member list.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Series_presupuestos_venta", @"
    SELECT VALUE -- Constructing Series_presupuestos_venta
        [AgrocoopModel.Store.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_presupuestos_venta.Serie], 
            T.Descripcion AS [Series_presupuestos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_presupuestos_venta.Cerrada], 
            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], 
            True AS _from0
        FROM Entities.Series_presupuestos_venta AS T
    ) AS T1");
        }
    }
}
