/*
 * Builds, for each of several store-side entity sets, an Entity SQL query string that rebuilds its
 * rows from a set in the conceptual Entities container, as part of a
 * System.Data.Mapping.EntityViewContainer. Every GetViewNN method returns a fixed KeyValuePair.
 * Its key names a store extent under SolrelorModelStoreContainer, and its value is a two-level
 * query. The inner SELECT reads one conceptual entity set and aliases its columns. The outer
 * SELECT VALUE passes those aliases by position to the store type's constructor. The methods take
 * no input, share no state and may be called in any order, and each returns the same literals on
 * every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class containing view mappings for all BaseEntitySets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Rebuilds Facturas_venta_ivas store rows one-to-one from the conceptual set of the same
        /// name, with no filter, join or computed value. A conceptual row with sixteen column
        /// values yields a store row built from those same sixteen values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView43()
        {
            // Constructor arguments are matched by position, not by alias, so the outer list must
            // keep the store type's property order. Importe_base_irpf is the sixteenth argument,
            // after Importe_total; moving it next to Valor_irpf would hand values to the wrong
            // properties. The aliases are bracketed because they contain a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Facturas_venta_ivas", @"
    SELECT VALUE -- Constructing Facturas_venta_ivas
        [SolrelorModel.Store.Facturas_venta_ivas](T1.[Facturas_venta_ivas.Id], T1.[Facturas_venta_ivas.Serie], T1.[Facturas_venta_ivas.Numero], T1.[Facturas_venta_ivas.Codigo_iva], T1.[Facturas_venta_ivas.Importe_neto], T1.[Facturas_venta_ivas.Imp_dto_pp], T1.[Facturas_venta_ivas.Imp_dto_esp], T1.[Facturas_venta_ivas.Importe_base], T1.[Facturas_venta_ivas.Valor_iva], T1.[Facturas_venta_ivas.Importe_iva], T1.[Facturas_venta_ivas.Valor_recargo], T1.[Facturas_venta_ivas.Importe_recargo], T1.[Facturas_venta_ivas.Valor_irpf], T1.[Facturas_venta_ivas.Importe_irpf], T1.[Facturas_venta_ivas.Importe_total], T1.[Facturas_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_ivas.Id], 
            T.Serie AS [Facturas_venta_ivas.Serie], 
            T.Numero AS [Facturas_venta_ivas.Numero], 
            T.Codigo_iva AS [Facturas_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Facturas_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Facturas_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Facturas_venta_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Facturas_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Facturas_venta_ivas AS T
    ) AS T1");

        }

        /// <summary>
        /// Builds Facturas_venta_lineas_impuestos rows from the matching conceptual set, copying
        /// sixteen columns. These include fk_Id_linea, whose lower-case prefix differs in case from
        /// Fk_variedad and Fk_empresa in other views here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView44()
        {
            // Aplicacion_irpf is the fifteenth argument, between Importe_irpf and Importe_total.
            // GetView43 has no such column and ends with Importe_base_irpf instead, so the two
            // similar-looking argument lists cannot be copied from one view to the other.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Facturas_venta_lineas_impuestos", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos
        [SolrelorModel.Store.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_lineas_impuestos.Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Facturas_venta_lineas_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuestos.Cantidad], T1.[Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_venta_lineas_impuestos.Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_base], T1.[Facturas_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_lineas_impuestos.Valor_iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Facturas_venta_lineas_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuestos.Importe_recargo], T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Facturas_venta_lineas_impuestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Aplicacion_irpf], T1.[Facturas_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Facturas_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Facturas_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Facturas_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Facturas_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Facturas_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Facturas_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Facturas_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Facturas_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Facturas_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Facturas_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Facturas_venta_lineas_impuestos AS T
    ) AS T1");

        }

        /// <summary>
        /// In every view in this class, the constant column _from0 is True and the outer SELECT
        /// VALUE never reads it, because each store row is built from exactly one conceptual row of
        /// one set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView45()
        {
            // Nine arguments, in order: Id, fk_Id_linea, Almacen, Lote, Lote_etiqueta,
            // Precio_coste_lote, Cantidad, Pmp and Pmp_lote. For example, the seventh argument,
            // T1.[Facturas_venta_lineas_lotes.Cantidad], fills the store type's seventh
            // constructor parameter.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Facturas_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes
        [SolrelorModel.Store.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[Facturas_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen], T1.[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_etiqueta], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_lineas_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Facturas_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Facturas_venta_lineas_lotes.Almacen], 
            T.Lote AS [Facturas_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Facturas_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Facturas_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Facturas_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Facturas_venta_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Facturas_venta_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM Entities.Facturas_venta_lineas_lotes AS T
    ) AS T1");

        }

        /// <summary>
        /// Familias_activos copies three columns, Codigo, Descripcion and Tipo_inmovilizado, all
        /// with dotted aliases and passed through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView46()
        {
            // The key names the store extent that this view fills, and
            // [SolrelorModel.Store.Familias_activos] names the type the outer query constructs.
            // The two differ only in their container or namespace prefix and must stay in step if
            // the set is renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Familias_activos", @"
    SELECT VALUE -- Constructing Familias_activos
        [SolrelorModel.Store.Familias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripcion], T1.[Familias_activos.Tipo_inmovilizado])
    FROM (
        SELECT 
            T.Codigo AS [Familias_activos.Codigo], 
            T.Descripcion AS [Familias_activos.Descripcion], 
            T.Tipo_inmovilizado AS [Familias_activos.Tipo_inmovilizado], 
            True AS _from0
        FROM Entities.Familias_activos AS T
    ) AS T1");

        }

        /// <summary>
        /// Fincas_cultivos copies sixteen columns, including two date bounds and two week bounds,
        /// with no range check. Whatever the conceptual row holds, such as a start later than an
        /// end, reaches the store row as is.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView47()
        {
            // Id_finca and Id_parcela are the second and third arguments here, but the first and
            // second in GetView48. Argument positions belong to each view and cannot be shared
            // between them.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Fincas_cultivos", @"
    SELECT VALUE -- Constructing Fincas_cultivos
        [SolrelorModel.Store.Fincas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[Fincas_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.Fecha_plant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.Semana_desde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plantacion1], T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_elementos], T1.[Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha_anejos], T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Fincas_cultivos.Id], 
            T.Id_finca AS [Fincas_cultivos.Id_finca], 
            T.Id_parcela AS [Fincas_cultivos.Id_parcela], 
            T.Article AS [Fincas_cultivos.Article], 
            T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], 
            T.Fecha_plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], 
            T.Semana_desde AS [Fincas_cultivos.Semana_desde], 
            T.Semana_hasta AS [Fincas_cultivos.Semana_hasta], 
            T.Marco_plantacion1 AS [Fincas_cultivos.Marco_plantacion1], 
            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plantacion2], 
            T.Num_elementos AS [Fincas_cultivos.Num_elementos], 
            T.Pie AS [Fincas_cultivos.Pie], 
            T.Clon AS [Fincas_cultivos.Clon], 
            T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], 
            T.Superficie AS [Fincas_cultivos.Superficie], 
            T.Observaciones AS [Fincas_cultivos.Observaciones], 
            True AS _from0
        FROM Entities.Fincas_cultivos AS T
    ) AS T1");

        }

        /// <summary>
        /// Fincas_parcelas and Mensaje in GetView57 are the widest views here, with twenty-five
        /// constructor arguments each. Adding a column means inserting its reference at the store
        /// type's index in the outer list and adding the matching alias in the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView48()
        {
            // T.[Año_plantacion] is the only source column in these views written in brackets. Its
            // name and alias contain a non-ASCII letter inside a verbatim string, so the source
            // file's encoding must preserve that character or the names will no longer match.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Fincas_parcelas", @"
    SELECT VALUE -- Constructing Fincas_parcelas
        [SolrelorModel.Store.Fincas_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas_parcelas.Id_parcela], T1.[Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descripcion], T1.[Fincas_parcelas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fincas_parcelas.Tipo_agricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcelas.Id_recinto], T1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parcelas.Do_3], T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], T1.[Fincas_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Fincas_parcelas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.Declara_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rvc], T1.[Fincas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[Fincas_parcelas.Cava_guarda_superior], T1.[Fincas_parcelas.Aux_codigo])
    FROM (
        SELECT 
            T.Id_finca AS [Fincas_parcelas.Id_finca], 
            T.Id_parcela AS [Fincas_parcelas.Id_parcela], 
            T.Tipo_seccion AS [Fincas_parcelas.Tipo_seccion], 
            T.Descripcion AS [Fincas_parcelas.Descripcion], 
            T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], 
            T.Observaciones AS [Fincas_parcelas.Observaciones], 
            T.Tipo_agricultura AS [Fincas_parcelas.Tipo_agricultura], 
            T.Superficie AS [Fincas_parcelas.Superficie], 
            T.Id_recinto AS [Fincas_parcelas.Id_recinto], 
            T.Do_1 AS [Fincas_parcelas.Do_1], 
            T.Do_2 AS [Fincas_parcelas.Do_2], 
            T.Do_3 AS [Fincas_parcelas.Do_3], 
            T.Parcela_vitivinicola AS [Fincas_parcelas.Parcela_vitivinicola], 
            T.Estado AS [Fincas_parcelas.Estado], 
            T.Secano_regadio AS [Fincas_parcelas.Secano_regadio], 
            T.Num_elementos AS [Fincas_parcelas.Num_elementos], 
            T.Tipo_riego AS [Fincas_parcelas.Tipo_riego], 
            T.Tipo_cultivo AS [Fincas_parcelas.Tipo_cultivo], 
            T.Declara_DUN AS [Fincas_parcelas.Declara_DUN], 
            T.Fk_variedad AS [Fincas_parcelas.Fk_variedad], 
            T.Codigo_pv_rvc AS [Fincas_parcelas.Codigo_pv_rvc], 
            T.[Año_plantacion] AS [Fincas_parcelas.Año_plantacion], 
            T.Destino_uva AS [Fincas_parcelas.Destino_uva], 
            T.Cava_guarda_superior AS [Fincas_parcelas.Cava_guarda_superior], 
            T.Aux_codigo AS [Fincas_parcelas.Aux_codigo], 
            True AS _from0
        FROM Entities.Fincas_parcelas AS T
    ) AS T1");

        }

        /// <summary>
        /// Formas_envio has only Codigo and Descripcion, with dotted aliases; GetView52 selects the
        /// same two columns with underscore aliases instead.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView49()
        {
            // Brackets make a dotted alias one identifier. Without them, T1.Formas_envio.Codigo
            // would read as member access on T1 rather than as one column name.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Formas_envio", @"
    SELECT VALUE -- Constructing Formas_envio
        [SolrelorModel.Store.Formas_envio](T1.[Formas_envio.Codigo], T1.[Formas_envio.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Formas_envio.Codigo], 
            T.Descripcion AS [Formas_envio.Descripcion], 
            True AS _from0
        FROM Entities.Formas_envio AS T
    ) AS T1");

        }

        /// <summary>
        /// Idiomas mixes alias styles: Codigo and Descripcion become Idiomas_Codigo and
        /// Idiomas_Descripcion, while Aux_codigo becomes [Idiomas.Aux_codigo].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView50()
        {
            // The outer list must refer to each alias exactly as the inner SELECT wrote it.
            // T1.[Idiomas.Codigo] here would name a column the subquery does not produce.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Idiomas", @"
    SELECT VALUE -- Constructing Idiomas
        [SolrelorModel.Store.Idiomas](T1.Idiomas_Codigo, T1.Idiomas_Descripcion, T1.[Idiomas.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS Idiomas_Codigo, 
            T.Descripcion AS Idiomas_Descripcion, 
            T.Aux_codigo AS [Idiomas.Aux_codigo], 
            True AS _from0
        FROM Entities.Idiomas AS T
    ) AS T1");

        }

        /// <summary>
        /// Impuestos copies nine columns. Codigo and Descripcion use underscore aliases, and the
        /// other seven use dotted ones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView51()
        {
            // Codigo_iva is the eighth argument. The same column name appears in GetView43,
            // GetView44 and GetView56, but each view copies it only from its own set, and no query
            // here joins Impuestos to Ivas.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Impuestos", @"
    SELECT VALUE -- Constructing Impuestos
        [SolrelorModel.Store.Impuestos](T1.Impuestos_Codigo, T1.Impuestos_Descripcion, T1.[Impuestos.Tipo_impuesto], T1.[Impuestos.Tipo_valor], T1.[Impuestos.Valor_impuesto], T1.[Impuestos.Repercutir_total_documento], T1.[Impuestos.Tipo_iva], T1.[Impuestos.Codigo_iva], T1.[Impuestos.Id_ecoembes])
    FROM (
        SELECT 
            T.Codigo AS Impuestos_Codigo, 
            T.Descripcion AS Impuestos_Descripcion, 
            T.Tipo_impuesto AS [Impuestos.Tipo_impuesto], 
            T.Tipo_valor AS [Impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Impuestos.Valor_impuesto], 
            T.Repercutir_total_documento AS [Impuestos.Repercutir_total_documento], 
            T.Tipo_iva AS [Impuestos.Tipo_iva], 
            T.Codigo_iva AS [Impuestos.Codigo_iva], 
            T.Id_ecoembes AS [Impuestos.Id_ecoembes], 
            True AS _from0
        FROM Entities.Impuestos AS T
    ) AS T1");

        }

        /// <summary>
        /// Builds the Incoterm store set from the conceptual set Entities.Incoterms. The key and
        /// type name follow the store-side name, while the FROM clause uses the plural conceptual
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView52()
        {
            // Both columns use underscore aliases, so the constructor call needs no brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Incoterm", @"
    SELECT VALUE -- Constructing Incoterm
        [SolrelorModel.Store.Incoterm](T1.Incoterm_Codigo, T1.Incoterm_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Incoterm_Codigo, 
            T.Descripcion AS Incoterm_Descripcion, 
            True AS _from0
        FROM Entities.Incoterms AS T
    ) AS T1");

        }

        /// <summary>
        /// Ivas copies twenty columns from Entities.Ivas with no filter. Codigo and Descripcion
        /// lead the list with underscore aliases, and the dotted ones from Pc_iva onward follow in
        /// store order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView53()
        {
            // There are twenty arguments. Mensaje and Activo use underscore aliases, while their
            // neighbours use dotted ones. The order still follows the store type, so Ivas_Mensaje
            // and Ivas_Activo sit between Fk_cc_contrapartida and Codigo_alralia.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Ivas", @"
    SELECT VALUE -- Constructing Ivas
        [SolrelorModel.Store.Ivas](T1.Ivas_Codigo, T1.Ivas_Descripcion, T1.[Ivas.Pc_iva], T1.[Ivas.Pc_re], T1.[Ivas.Pc_irpf], T1.[Ivas.Aplicacion_irpf], T1.[Ivas.Cuenta_iva], T1.[Ivas.Cuenta_re], T1.[Ivas.Cuenta_irpf], T1.[Ivas.Pc_deducible], T1.[Ivas.Cuenta_no_deducible], T1.[Ivas.Clase_iva], T1.[Ivas.Clase_retencion], T1.[Ivas.Aux_codigo], T1.[Ivas.Subclase_iva], T1.[Ivas.Valor_iva_contable], T1.[Ivas.Fk_cc_contrapartida], T1.Ivas_Mensaje, T1.Ivas_Activo, T1.[Ivas.Codigo_alralia])
    FROM (
        SELECT 
            T.Codigo AS Ivas_Codigo, 
            T.Descripcion AS Ivas_Descripcion, 
            T.Pc_iva AS [Ivas.Pc_iva], 
            T.Pc_re AS [Ivas.Pc_re], 
            T.Pc_irpf AS [Ivas.Pc_irpf], 
            T.Aplicacion_irpf AS [Ivas.Aplicacion_irpf], 
            T.Cuenta_iva AS [Ivas.Cuenta_iva], 
            T.Cuenta_re AS [Ivas.Cuenta_re], 
            T.Cuenta_irpf AS [Ivas.Cuenta_irpf], 
            T.Pc_deducible AS [Ivas.Pc_deducible], 
            T.Cuenta_no_deducible AS [Ivas.Cuenta_no_deducible], 
            T.Clase_iva AS [Ivas.Clase_iva], 
            T.Clase_retencion AS [Ivas.Clase_retencion], 
            T.Aux_codigo AS [Ivas.Aux_codigo], 
            T.Subclase_iva AS [Ivas.Subclase_iva], 
            T.Valor_iva_contable AS [Ivas.Valor_iva_contable], 
            T.Fk_cc_contrapartida AS [Ivas.Fk_cc_contrapartida], 
            T.Mensaje AS Ivas_Mensaje, 
            T.Activo AS Ivas_Activo, 
            T.Codigo_alralia AS [Ivas.Codigo_alralia], 
            True AS _from0
        FROM Entities.Ivas AS T
    ) AS T1");

        }

        /// <summary>
        /// Ivas_grupos_articulos has the same shape as Ivas_grupos_personas in GetView55: Codigo,
        /// Descripcion and Aux_codigo. The two differ only in the set name they carry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView54()
        {
            // The set name appears in the key, the constructed type, every alias in both SELECTs
            // and the FROM clause, and all of these must agree when one view is copied to make
            // another.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Ivas_grupos_articulos", @"
    SELECT VALUE -- Constructing Ivas_grupos_articulos
        [SolrelorModel.Store.Ivas_grupos_articulos](T1.[Ivas_grupos_articulos.Codigo], T1.[Ivas_grupos_articulos.Descripcion], T1.[Ivas_grupos_articulos.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS [Ivas_grupos_articulos.Codigo], 
            T.Descripcion AS [Ivas_grupos_articulos.Descripcion], 
            T.Aux_codigo AS [Ivas_grupos_articulos.Aux_codigo], 
            True AS _from0
        FROM Entities.Ivas_grupos_articulos AS T
    ) AS T1");

        }

        /// <summary>
        /// Same three-column pattern as GetView54, reading Entities.Ivas_grupos_personas into the
        /// store extent of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView55()
        {
            // Aux_codigo is the third argument here, matching its place in GetView50 and
            // GetView54.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Ivas_grupos_personas", @"
    SELECT VALUE -- Constructing Ivas_grupos_personas
        [SolrelorModel.Store.Ivas_grupos_personas](T1.[Ivas_grupos_personas.Codigo], T1.[Ivas_grupos_personas.Descripcion], T1.[Ivas_grupos_personas.Aux_codigo])
    FROM (
        SELECT 
            T.Codigo AS [Ivas_grupos_personas.Codigo], 
            T.Descripcion AS [Ivas_grupos_personas.Descripcion], 
            T.Aux_codigo AS [Ivas_grupos_personas.Aux_codigo], 
            True AS _from0
        FROM Entities.Ivas_grupos_personas AS T
    ) AS T1");

        }

        /// <summary>
        /// Ivas_personas_articulos has no Codigo or Descripcion column. Its three columns are
        /// Grupo_persona, Grupo_articulo and Codigo_iva, passed to the constructor in the order
        /// they are selected.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView56()
        {
            // For example, a conceptual row holding A, B and C in those three columns becomes a
            // store row constructed from (A, B, C). Swapping the first two arguments would swap
            // the two group values in every store row.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Ivas_personas_articulos", @"
    SELECT VALUE -- Constructing Ivas_personas_articulos
        [SolrelorModel.Store.Ivas_personas_articulos](T1.[Ivas_personas_articulos.Grupo_persona], T1.[Ivas_personas_articulos.Grupo_articulo], T1.[Ivas_personas_articulos.Codigo_iva])
    FROM (
        SELECT 
            T.Grupo_persona AS [Ivas_personas_articulos.Grupo_persona], 
            T.Grupo_articulo AS [Ivas_personas_articulos.Grupo_articulo], 
            T.Codigo_iva AS [Ivas_personas_articulos.Codigo_iva], 
            True AS _from0
        FROM Entities.Ivas_personas_articulos AS T
    ) AS T1");

        }

        /// <summary>
        /// Mensaje is built from the conceptual set Entities.Mensajes, whose name ends in an extra
        /// s, and carries twenty-five columns from Codigo through Fk_empresa.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView57()
        {
            // Three aliases use the underscore form: Mensaje_Codigo, Mensaje_Descripcion and
            // Mensaje_Liquidacion. The rest are dotted, so [Mensaje.Descripcion_corta] is the
            // second argument between two underscore aliases, and Mensaje_Liquidacion is the
            // eighteenth. The column Mensaje_impeditivo keeps its full name after the prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Mensaje", @"
    SELECT VALUE -- Constructing Mensaje
        [SolrelorModel.Store.Mensaje](T1.Mensaje_Codigo, T1.[Mensaje.Descripcion_corta], T1.Mensaje_Descripcion, T1.[Mensaje.Ped_venta], T1.[Mensaje.Alb_venta], T1.[Mensaje.Alb_venta_iiee_vino], T1.[Mensaje.Alb_venta_fito], T1.[Mensaje.Fac_venta], T1.[Mensaje.Fac_venta_iiee_vino], T1.[Mensaje.Fac_venta_fito], T1.[Mensaje.Op_lanzada], T1.[Mensaje.Op_cerrada], T1.[Mensaje.Traspaso_entre_centros], T1.[Mensaje.Pie_documento], T1.[Mensaje.Lateral_documento], T1.[Mensaje.Pres_venta], T1.[Mensaje.Fact_simpl], T1.Mensaje_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje.Hoja_carga], T1.[Mensaje.Ped_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo], T1.[Mensaje.Ps_calidad], T1.[Mensaje.Fk_empresa])
    FROM (
        SELECT 
            T.Codigo AS Mensaje_Codigo, 
            T.Descripcion_corta AS [Mensaje.Descripcion_corta], 
            T.Descripcion AS Mensaje_Descripcion, 
            T.Ped_venta AS [Mensaje.Ped_venta], 
            T.Alb_venta AS [Mensaje.Alb_venta], 
            T.Alb_venta_iiee_vino AS [Mensaje.Alb_venta_iiee_vino], 
            T.Alb_venta_fito AS [Mensaje.Alb_venta_fito], 
            T.Fac_venta AS [Mensaje.Fac_venta], 
            T.Fac_venta_iiee_vino AS [Mensaje.Fac_venta_iiee_vino], 
            T.Fac_venta_fito AS [Mensaje.Fac_venta_fito], 
            T.Op_lanzada AS [Mensaje.Op_lanzada], 
            T.Op_cerrada AS [Mensaje.Op_cerrada], 
            T.Traspaso_entre_centros AS [Mensaje.Traspaso_entre_centros], 
            T.Pie_documento AS [Mensaje.Pie_documento], 
            T.Lateral_documento AS [Mensaje.Lateral_documento], 
            T.Pres_venta AS [Mensaje.Pres_venta], 
            T.Fact_simpl AS [Mensaje.Fact_simpl], 
            T.Liquidacion AS Mensaje_Liquidacion, 
            T.Fac_compra AS [Mensaje.Fac_compra], 
            T.Hoja_carga AS [Mensaje.Hoja_carga], 
            T.Ped_compra AS [Mensaje.Ped_compra], 
            T.Alb_compra AS [Mensaje.Alb_compra], 
            T.Mensaje_impeditivo AS [Mensaje.Mensaje_impeditivo], 
            T.Ps_calidad AS [Mensaje.Ps_calidad], 
            T.Fk_empresa AS [Mensaje.Fk_empresa], 
            True AS _from0
        FROM Entities.Mensajes AS T
    ) AS T1");

        }

        /// <summary>
        /// Motivos_devolucion copies five columns, all with dotted aliases: Codigo, Descripcion,
        /// Habil_marcajes, Habil_devoluciones and Obligatorio_observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView58()
        {
            // As in the other views, the inner SELECT adds the constant _from0 after the real
            // columns, and it is not among the five constructor arguments.
            return new System.Collections.Generic.KeyValuePair<string, string>(
               "SolrelorModelStoreContainer.Motivos_devolucion", @"
    SELECT VALUE -- Constructing Motivos_devolucion
        [SolrelorModel.Store.Motivos_devolucion](T1.[Motivos_devolucion.Codigo], T1.[Motivos_devolucion.Descripcion], T1.[Motivos_devolucion.Habil_marcajes], T1.[Motivos_devolucion.Habil_devoluciones], T1.[Motivos_devolucion.Obligatorio_observaciones])
    FROM (
        SELECT 
            T.Codigo AS [Motivos_devolucion.Codigo], 
            T.Descripcion AS [Motivos_devolucion.Descripcion], 
            T.Habil_marcajes AS [Motivos_devolucion.Habil_marcajes], 
            T.Habil_devoluciones AS [Motivos_devolucion.Habil_devoluciones], 
            T.Obligatorio_observaciones AS [Motivos_devolucion.Obligatorio_observaciones], 
            True AS _from0
        FROM Entities.Motivos_devolucion AS T
    ) AS T1");

        }
    }
}
