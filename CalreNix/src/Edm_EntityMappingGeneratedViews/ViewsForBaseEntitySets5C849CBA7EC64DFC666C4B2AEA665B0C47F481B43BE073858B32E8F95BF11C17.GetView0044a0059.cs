/*
 * Supplies Entity Framework mapping views for a partial class derived from EntityViewContainer,
 * with one private method for each store extent. Each method returns a pair: the key names a store
 * entity set under AgrocoopModelStoreContainer, and the value is an Entity SQL query that rebuilds
 * that store type's rows from a set in the Entities container. Every query has the same two
 * levels. An inner SELECT reads each property under an alias, and an outer SELECT VALUE passes
 * those aliases, in order, to the store type's constructor. The methods share no state, so they
 * can be called in any order. Some build their text through a StringBuilder and others return one
 * concatenated literal, but the two forms produce the same kind of string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets view 44 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView44()
        {
            // The capacity is only a presizing hint close to the finished query's length. If the
            // text grows past it, the builder expands on its own, so the number affects allocation
            // but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2319);
            // The outer constructor takes its arguments by position, so this list of sixteen T1
            // columns must match the Facturas_venta_lineas_impuestos store type's property order.
            // It must also name exactly the aliases the inner SELECT produces further down. Dotted
            // aliases such as [Facturas_venta_lineas_impuestos.Id] are bracketed so the dot is
            // part of the name and not read as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos\r\n        [Agr" +
                    "ocoopModel.Store.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_lineas_impu" +
                    "estos.Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Facturas_venta_" +
                    "lineas_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuestos.Cantidad]" +
                    ", T1.[Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_venta_lineas_imp" +
                    "uestos.Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_base], T1.[F" +
                    "acturas_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_lineas_impuestos.");
            // Append boundaries fall in the middle of identifiers: one piece ends with
            // "impuestos." and the next starts with "Valor_iva]". Any edit must therefore keep
            // adjacent pieces joining to exactly the same characters. The split points mean
            // nothing to the query itself.
            builder.Append("Valor_iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Facturas_venta" +
                    "_lineas_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuestos.Importe_re" +
                    "cargo], T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Facturas_venta_line" +
                    "as_impuestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Aplicacion_irpf]" +
                    ", T1.[Facturas_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Id AS [Facturas_venta_lineas_impuestos.Id], \r\n            T.fk");
            // Each AS alias here has to match, character for character, the name the outer
            // constructor reads through T1. Renaming an alias on only one level leaves the outer
            // SELECT referring to a column the inner SELECT never produces.
            builder.Append("_Id_linea AS [Facturas_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codi" +
                    "go_impuesto AS [Facturas_venta_lineas_impuestos.Codigo_impuesto], \r\n            " +
                    "T.Cantidad AS [Facturas_venta_lineas_impuestos.Cantidad], \r\n            T.Tipo_v" +
                    "alor AS [Facturas_venta_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impu" +
                    "esto AS [Facturas_venta_lineas_impuestos.Valor_impuesto], \r\n            T.Import" +
                    "e_base AS [Facturas_venta_lineas_impuestos.Importe_base], \r\n            T.Codigo" +
                    "_iva AS [Facturas_venta_lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva " +
                    "AS [Facturas_venta_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [" +
                    "Facturas_venta_lineas_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [" +
                    "Facturas_venta_lineas_impuestos.Valor_recargo], \r\n            T.Importe_recargo ");
            // True AS _from0 adds a constant column that the outer constructor does not read in
            // this view. The inner FROM reads the conceptual set
            // Entities.Facturas_venta_lineas_impuestos under the alias T, and the whole inner
            // query is exposed as T1.
            builder.Append("AS [Facturas_venta_lineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf" +
                    " AS [Facturas_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf A" +
                    "S [Facturas_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irp" +
                    "f AS [Facturas_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_" +
                    "total AS [Facturas_venta_lineas_impuestos.Importe_total], \r\n            True AS " +
                    "_from0\r\n        FROM Entities.Facturas_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // ToString runs once, after all four Append calls, and joins the pieces into the full
            // query. That query is paired with the qualified store extent name
            // AgrocoopModelStoreContainer.Facturas_venta_lineas_impuestos.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Facturas_venta_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Gets view 45 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView45()
        {
            // The C# compiler folds adjacent string literals joined with + into one constant, so
            // nothing is concatenated at run time and every call returns the same string. Nine
            // columns, Id through Pmp_lote, appear in the same order in the constructor list and
            // in the inner SELECT.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Facturas_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes\r\n        [AgrocoopModel." +
                    "Store.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[Fact" +
                    "uras_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen], " +
                    "T1.[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_eti" +
                    "queta], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_l" +
                    "ineas_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_" +
                    "lineas_lotes.Pmp_lote])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Fac" +
                    "turas_venta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Facturas_venta_line" +
                    "as_lotes.fk_Id_linea], \r\n            T.Almacen AS [Facturas_venta_lineas_lotes.Al" +
                    "macen], \r\n            T.Lote AS [Facturas_venta_lineas_lotes.Lote], \r\n            " +
                    "T.Lote_etiqueta AS [Facturas_venta_lineas_lotes.Lote_etiqueta], \r\n            T.P" +
                    "recio_coste_lote AS [Facturas_venta_lineas_lotes.Precio_coste_lote], \r\n            T" +
                    ".Cantidad AS [Facturas_venta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Factura" +
                    "s_venta_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Facturas_venta_lineas_lotes" +
                    ".Pmp_lote], \r\n            True AS _from0\r\n        FROM Entities.Facturas_venta_l" +
                    "ineas_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 46 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView46()
        {
            // This is the smallest form of the pattern: three columns of Entities.Familias_activos
            // (Codigo, Descripcion, Tipo_inmovilizado) are projected under [Familias_activos.X]
            // aliases and passed to the store constructor in that order.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Familias_activos", "\r\n    SELECT VALUE -- Constructing Familias_activos\r\n        [AgrocoopModel.Stor" +
                    "e.Familias_activos](T1.[Familias_activos.Codigo], T1.[Familias_activos.Descripci" +
                    "on], T1.[Familias_activos.Tipo_inmovilizado])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.Codigo AS [Familias_activos.Codigo], \r\n            T.Descripcion AS [Fam" +
                    "ilias_activos.Descripcion], \r\n            T.Tipo_inmovilizado AS [Familias_activos" +
                    ".Tipo_inmovilizado], \r\n            True AS _from0\r\n        FROM Entities.Famili" +
                    "as_activos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 47 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView47()
        {
            // The view covers sixteen columns, Id through Observaciones, of
            // Entities.Fincas_cultivos. Both levels must list them in the same order, because the
            // constructor matches arguments by position and not by alias name.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Fincas_cultivos", "\r\n    SELECT VALUE -- Constructing Fincas_cultivos\r\n        [AgrocoopModel.Sto" +
                    "re.Fincas_cultivos](T1.[Fincas_cultivos.Id], T1.[Fincas_cultivos.Id_finca], T1.[" +
                    "Fincas_cultivos.Id_parcela], T1.[Fincas_cultivos.Article], T1.[Fincas_cultivos.F" +
                    "echa_plant_desde], T1.[Fincas_cultivos.Fecha_plant_hasta], T1.[Fincas_cultivos.S" +
                    "emana_desde], T1.[Fincas_cultivos.Semana_hasta], T1.[Fincas_cultivos.Marco_plant" +
                    "acion1], T1.[Fincas_cultivos.Marco_plantacion2], T1.[Fincas_cultivos.Num_element" +
                    "os], T1.[Fincas_cultivos.Pie], T1.[Fincas_cultivos.Clon], T1.[Fincas_cultivos.Ha" +
                    "_anejos], T1.[Fincas_cultivos.Superficie], T1.[Fincas_cultivos.Observaciones])\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.Id AS [Fincas_cultivos.Id], \r\n        " +
                    "    T.Id_finca AS [Fincas_cultivos.Id_finca], \r\n            T.Id_parcela AS [Finc" +
                    "as_cultivos.Id_parcela], \r\n            T.Article AS [Fincas_cultivos.Article], \r" +
                    "\n            T.Fecha_plant_desde AS [Fincas_cultivos.Fecha_plant_desde], \r\n      " +
                    "      T.Fecha_plant_hasta AS [Fincas_cultivos.Fecha_plant_hasta], \r\n            T.S" +
                    "emana_desde AS [Fincas_cultivos.Semana_desde], \r\n            T.Semana_hasta AS [Fi" +
                    "ncas_cultivos.Semana_hasta], \r\n            T.Marco_plantacion1 AS [Fincas_cultivos." +
                    "Marco_plantacion1], \r\n            T.Marco_plantacion2 AS [Fincas_cultivos.Marco_plan" +
                    "tacion2], \r\n            T.Num_elementos AS [Fincas_cultivos.Num_elementos], \r\n            " +
                    "T.Pie AS [Fincas_cultivos.Pie], \r\n            T.Clon AS [Fincas_cultivos.Clon], \r\n      " +
                    "      T.Ha_anejos AS [Fincas_cultivos.Ha_anejos], \r\n            T.Superficie AS [Fincas_cultivos.Superficie], \r\n            T.O" +
                    "bservaciones AS [Fincas_cultivos.Observaciones], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.Fincas_cultivos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 48 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView48()
        {
            // The capacity hint is sized for the two Append pieces below, which together make up
            // the 24-column Fincas_parcelas query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2526);
            // This piece holds the whole constructor list of 24 columns, Id_finca through
            // Cava_guarda_superior, and the first nine inner projections. It stops after "T" so
            // that the next piece can continue with ".Do_1".
            builder.Append("\r\n    SELECT VALUE -- Constructing Fincas_parcelas\r\n        [AgrocoopModel.Store" +
                    ".Fincas_parcelas](T1.[Fincas_parcelas.Id_finca], T1.[Fincas_parcelas.Id_parcela]" +
                    ", T1.[Fincas_parcelas.Tipo_seccion], T1.[Fincas_parcelas.Descripcion], T1.[Finca" +
                    "s_parcelas.Fecha_baja], T1.[Fincas_parcelas.Observaciones], T1.[Fincas_parcelas." +
                    "Tipo_agricultura], T1.[Fincas_parcelas.Superficie], T1.[Fincas_parcelas.Id_recin" +
                    "to], T1.[Fincas_parcelas.Do_1], T1.[Fincas_parcelas.Do_2], T1.[Fincas_parcelas.D" +
                    "o_3], T1.[Fincas_parcelas.Parcela_vitivinicola], T1.[Fincas_parcelas.Estado], T1" +
                    ".[Fincas_parcelas.Secano_regadio], T1.[Fincas_parcelas.Num_elementos], T1.[Finca" +
                    "s_parcelas.Tipo_riego], T1.[Fincas_parcelas.Tipo_cultivo], T1.[Fincas_parcelas.D" +
                    "eclara_DUN], T1.[Fincas_parcelas.Fk_variedad], T1.[Fincas_parcelas.Codigo_pv_rvc" +
                    "], T1.[Fincas_parcelas.Año_plantacion], T1.[Fincas_parcelas.Destino_uva], T1.[Fi" +
                    "ncas_parcelas.Cava_guarda_superior])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id_finca AS [Fincas_parcelas.Id_finca], \r\n            T.Id_parcela AS [Fincas_p" +
                    "arcelas.Id_parcela], \r\n            T.Tipo_seccion AS [Fincas_parcelas.Tipo_secci" +
                    "on], \r\n            T.Descripcion AS [Fincas_parcelas.Descripcion], \r\n           " +
                    " T.Fecha_baja AS [Fincas_parcelas.Fecha_baja], \r\n            T.Observaciones AS " +
                    "[Fincas_parcelas.Observaciones], \r\n            T.Tipo_agricultura AS [Fincas_par" +
                    "celas.Tipo_agricultura], \r\n            T.Superficie AS [Fincas_parcelas.Superfic" +
                    "ie], \r\n            T.Id_recinto AS [Fincas_parcelas.Id_recinto], \r\n            T");
            // T.[Año_plantacion] is the only source column in this query written in brackets. The
            // name contains a non-ASCII character, so the source file's encoding must keep that
            // character intact, or the query will no longer match the property name. The alias
            // [Fincas_parcelas.Año_plantacion] is bracketed on both levels, like every other
            // dotted alias.
            builder.Append(".Do_1 AS [Fincas_parcelas.Do_1], \r\n            T.Do_2 AS [Fincas_parcelas.Do_2]," +
                    " \r\n            T.Do_3 AS [Fincas_parcelas.Do_3], \r\n            T.Parcela_vitivin" +
                    "icola AS [Fincas_parcelas.Parcela_vitivinicola], \r\n            T.Estado AS [Finc" +
                    "as_parcelas.Estado], \r\n            T.Secano_regadio AS [Fincas_parcelas.Secano_r" +
                    "egadio], \r\n            T.Num_elementos AS [Fincas_parcelas.Num_elementos], \r\n   " +
                    "         T.Tipo_riego AS [Fincas_parcelas.Tipo_riego], \r\n            T.Tipo_cult" +
                    "ivo AS [Fincas_parcelas.Tipo_cultivo], \r\n            T.Declara_DUN AS [Fincas_pa" +
                    "rcelas.Declara_DUN], \r\n            T.Fk_variedad AS [Fincas_parcelas.Fk_variedad" +
                    "], \r\n            T.Codigo_pv_rvc AS [Fincas_parcelas.Codigo_pv_rvc], \r\n         " +
                    "   T.[Año_plantacion] AS [Fincas_parcelas.Año_plantacion], \r\n            T.Desti" +
                    "no_uva AS [Fincas_parcelas.Destino_uva], \r\n            T.Cava_guarda_superior AS" +
                    " [Fincas_parcelas.Cava_guarda_superior], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Fincas_parcelas AS T\r\n    ) AS T1");
            // The key is the store extent AgrocoopModelStoreContainer.Fincas_parcelas, and the
            // value joins the two appended pieces into one query string.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Fincas_parcelas", builder.ToString());
        }
        /// <summary>
        /// Gets view 49 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView49()
        {
            // Two columns, Codigo and Descripcion, are read from Entities.Formas_envio and passed
            // in that order to the Formas_envio store constructor.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Formas_envio", "\r\n    SELECT VALUE -- Constructing Formas_envio\r\n        [AgrocoopModel.Sto" +
                    "re.Formas_envio](T1.[Formas_envio.Codigo], T1.[Formas_envio.Descripcion])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Codigo AS [Formas_envio.Codigo], \r\n          " +
                    "  T.Descripcion AS [Formas_envio.Descripcion], \r\n            True AS _from0\r\n   " +
                    "     FROM Entities.Formas_envio AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 50 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView50()
        {
            // This view mixes two alias styles. Codigo and Descripcion use bare underscore aliases
            // such as Idiomas_Codigo, while Aux_codigo uses the bracketed dotted form
            // [Idiomas.Aux_codigo]. Each alias is read back exactly as written, so the styles
            // cannot be swapped unless both levels change together.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Idiomas", "\r\n    SELECT VALUE -- Constructing Idiomas\r\n        [AgrocoopModel.Store.Idio" +
                    "mas](T1.Idiomas_Codigo, T1.Idiomas_Descripcion, T1.[Idiomas.Aux_codigo])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Codigo AS Idiomas_Codigo, \r\n            T" +
                    ".Descripcion AS Idiomas_Descripcion, \r\n            T.Aux_codigo AS [Idiomas.Aux_" +
                    "codigo], \r\n            True AS _from0\r\n        FROM Entities.Idiomas AS T\r\n    )" +
                    " AS T1");
        }
        /// <summary>
        /// Gets view 51 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView51()
        {
            // The query is one unbroken literal with nine columns. Codigo and Descripcion again
            // use underscore aliases (Impuestos_Codigo, Impuestos_Descripcion), and the other
            // seven use bracketed dotted aliases, down to [Impuestos.Id_ecoembes].
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Impuestos", "\r\n    SELECT VALUE -- Constructing Impuestos\r\n        [AgrocoopModel.Store.Impuestos](T1.Impuestos_Codigo, T1.Impuestos_Descripcion, T1.[Impuestos.Tipo_impuesto], T1.[Impuestos.Tipo_valor], T1.[Impuestos.Valor_impuesto], T1.[Impuestos.Repercutir_total_documento], T1.[Impuestos.Tipo_iva], T1.[Impuestos.Codigo_iva], T1.[Impuestos.Id_ecoembes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Impuestos_Codigo, \r\n            T.Descripcion AS Impuestos_Descripcion, \r\n            T.Tipo_impuesto AS [Impuestos.Tipo_impuesto], \r\n            T.Tipo_valor AS [Impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Impuestos.Valor_impuesto], \r\n            T.Repercutir_total_documento AS [Impuestos.Repercutir_total_documento], \r\n            T.Tipo_iva AS [Impuestos.Tipo_iva], \r\n            T.Codigo_iva AS [Impuestos.Codigo_iva], \r\n            T.Id_ecoembes AS [Impuestos.Id_ecoembes], \r\n            True AS _from0\r\n        FROM Entities.Impuestos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 52 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView52()
        {
            // The extent and store type are named Incoterm, but the inner FROM reads
            // Entities.Incoterms. The key and the FROM clause therefore cannot be derived from
            // each other, and each must be kept as written.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Incoterm", "\r\n    SELECT VALUE -- Constructing Incoterm\r\n        [AgrocoopModel.Store.In" +
                    "coterm](T1.Incoterm_Codigo, T1.Incoterm_Descripcion)\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Codigo AS Incoterm_Codigo, \r\n            T.Descripcion AS Incot" +
                    "erm_Descripcion, \r\n            True AS _from0\r\n        FROM Entities.Incoterms AS" +
                    " T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 53 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView53()
        {
            // Twenty columns are built here, Codigo through Codigo_alralia. Four of them (Codigo,
            // Descripcion, Mensaje, Activo) use underscore aliases such as Ivas_Mensaje, and the
            // rest use bracketed dotted aliases. Both levels must keep that same pairing and
            // order.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Ivas", "\r\n    SELECT VALUE -- Constructing Ivas\r\n        [AgrocoopModel.Store.Ivas](T1.Ivas_Codigo, T1.Ivas_Descripcion, T1.[Ivas.Pc_iva], T1.[Ivas.Pc_re], T1.[Ivas.Pc_irpf], T1.[Ivas.Aplicacion_irpf], T1.[Ivas.Cuenta_iva], T1.[Ivas.Cuenta_re], T1.[Ivas.Cuenta_irpf], T1.[Ivas.Pc_deducible], T1.[Ivas.Cuenta_no_deducible], T1.[Ivas.Clase_iva], T1.[Ivas.Clase_retencion], T1.[Ivas.Aux_codigo], T1.[Ivas.Subclase_iva], T1.[Ivas.Valor_iva_contable], T1.[Ivas.Fk_cc_contrapartida], T1.Ivas_Mensaje, T1.Ivas_Activo, T1.[Ivas.Codigo_alralia])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Ivas_Codigo, \r\n            T.Descripcion AS Ivas_Descripcion, \r\n            T.Pc_iva AS [Ivas.Pc_iva], \r\n            T.Pc_re AS [Ivas.Pc_re], \r\n            T.Pc_irpf AS [Ivas.Pc_irpf], \r\n            T.Aplicacion_irpf AS [Ivas.Aplicacion_irpf], \r\n            T.Cuenta_iva AS [Ivas.Cuenta_iva], \r\n            T.Cuenta_re AS [Ivas.Cuenta_re], \r\n            T.Cuenta_irpf AS [Ivas.Cuenta_irpf], \r\n            T.Pc_deducible AS [Ivas.Pc_deducible], \r\n            T.Cuenta_no_deducible AS [Ivas.Cuenta_no_deducible], \r\n            T.Clase_iva AS [Ivas.Clase_iva], \r\n            T.Clase_retencion AS [Ivas.Clase_retencion], \r\n            T.Aux_codigo AS [Ivas.Aux_codigo], \r\n            T.Subclase_iva AS [Ivas.Subclase_iva], \r\n            T.Valor_iva_contable AS [Ivas.Valor_iva_contable], \r\n            T.Fk_cc_contrapartida AS [Ivas.Fk_cc_contrapartida], \r\n            T.Mensaje AS Ivas_Mensaje, \r\n            T.Activo AS Ivas_Activo, \r\n            T.Codigo_alralia AS [Ivas.Codigo_alralia], \r\n            True AS _from0\r\n        FROM Entities.Ivas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 54 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView54()
        {
            // This has the same three-column shape as the Idiomas view (Codigo, Descripcion,
            // Aux_codigo), but here every alias uses the bracketed dotted form
            // [Ivas_grupos_articulos.X].
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Ivas_grupos_articulos", "\r\n    SELECT VALUE -- Constructing Ivas_grupos_articulos\r\n        [AgrocoopModel.St" +
                    "ore.Ivas_grupos_articulos](T1.[Ivas_grupos_articulos.Codigo], T1.[Ivas_grupos_ar" +
                    "ticulos.Descripcion], T1.[Ivas_grupos_articulos.Aux_codigo])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Codigo AS [Ivas_grupos_articulos.Codigo], \r\n            T" +
                    ".Descripcion AS [Ivas_grupos_articulos.Descripcion], \r\n            T.Aux_codigo AS" +
                    " [Ivas_grupos_articulos.Aux_codigo], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.Ivas_grupos_articulos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 55 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView55()
        {
            // The query is identical in structure to the Ivas_grupos_articulos view, with
            // Ivas_grupos_personas as the constructor type, the alias prefix and the source set.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Ivas_grupos_personas", "\r\n    SELECT VALUE -- Constructing Ivas_grupos_personas\r\n        [AgrocoopModel.S" +
                    "tore.Ivas_grupos_personas](T1.[Ivas_grupos_personas.Codigo], T1.[Ivas_grupos_per" +
                    "sonas.Descripcion], T1.[Ivas_grupos_personas.Aux_codigo])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Codigo AS [Ivas_grupos_personas.Codigo], \r\n            T.Des" +
                    "cripcion AS [Ivas_grupos_personas.Descripcion], \r\n            T.Aux_codigo AS [Iva" +
                    "s_grupos_personas.Aux_codigo], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Ivas_grupos_personas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 56 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView56()
        {
            // Three columns, Grupo_persona, Grupo_articulo and Codigo_iva, are read from
            // Entities.Ivas_personas_articulos and passed in that order to the store constructor.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Ivas_personas_articulos", "\r\n    SELECT VALUE -- Constructing Ivas_personas_articulos\r\n        [AgrocoopModel.S" +
                    "tore.Ivas_personas_articulos](T1.[Ivas_personas_articulos.Grupo_persona], T1.[Iv" +
                    "as_personas_articulos.Grupo_articulo], T1.[Ivas_personas_articulos.Codigo_iva])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Grupo_persona AS [Ivas_personas_ar" +
                    "ticulos.Grupo_persona], \r\n            T.Grupo_articulo AS [Ivas_personas_articulo" +
                    "s.Grupo_articulo], \r\n            T.Codigo_iva AS [Ivas_personas_articulos.Codigo_" +
                    "iva], \r\n            True AS _from0\r\n        FROM Entities.Ivas_personas_articulos" +
                    " AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 57 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView57()
        {
            // The capacity hint covers a single Append call, so the builder only copies that one
            // constant literal. The returned text is the same as that literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2121);
            // Twenty-three columns are built, Codigo through Mensaje_impeditivo, with underscore
            // aliases for Codigo, Descripcion and Liquidacion and bracketed dotted aliases for the
            // rest. The inner FROM reads Entities.Mensajes, the plural form, even though the type
            // is Mensaje.
            builder.Append("\r\n    SELECT VALUE -- Constructing Mensaje\r\n        [AgrocoopModel.Store.Mensaje" +
                    "](T1.Mensaje_Codigo, T1.[Mensaje.Descripcion_corta], T1.Mensaje_Descripcion, T1." +
                    "[Mensaje.Ped_venta], T1.[Mensaje.Alb_venta], T1.[Mensaje.Alb_venta_iiee_vino], T" +
                    "1.[Mensaje.Alb_venta_fito], T1.[Mensaje.Fac_venta], T1.[Mensaje.Fac_venta_iiee_v" +
                    "ino], T1.[Mensaje.Fac_venta_fito], T1.[Mensaje.Op_lanzada], T1.[Mensaje.Op_cerra" +
                    "da], T1.[Mensaje.Traspaso_entre_centros], T1.[Mensaje.Pie_documento], T1.[Mensaj" +
                    "e.Lateral_documento], T1.[Mensaje.Pres_venta], T1.[Mensaje.Fact_simpl], T1.Mensa" +
                    "je_Liquidacion, T1.[Mensaje.Fac_compra], T1.[Mensaje.Hoja_carga], T1.[Mensaje.Pe" +
                    "d_compra], T1.[Mensaje.Alb_compra], T1.[Mensaje.Mensaje_impeditivo])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Codigo AS Mensaje_Codigo, \r\n            T.Descr" +
                    "ipcion_corta AS [Mensaje.Descripcion_corta], \r\n            T.Descripcion AS Mens" +
                    "aje_Descripcion, \r\n            T.Ped_venta AS [Mensaje.Ped_venta], \r\n           " +
                    " T.Alb_venta AS [Mensaje.Alb_venta], \r\n            T.Alb_venta_iiee_vino AS [Men" +
                    "saje.Alb_venta_iiee_vino], \r\n            T.Alb_venta_fito AS [Mensaje.Alb_venta_" +
                    "fito], \r\n            T.Fac_venta AS [Mensaje.Fac_venta], \r\n            T.Fac_ven" +
                    "ta_iiee_vino AS [Mensaje.Fac_venta_iiee_vino], \r\n            T.Fac_venta_fito AS" +
                    " [Mensaje.Fac_venta_fito], \r\n            T.Op_lanzada AS [Mensaje.Op_lanzada], \r" +
                    "\n            T.Op_cerrada AS [Mensaje.Op_cerrada], \r\n            T.Traspaso_entr" +
                    "e_centros AS [Mensaje.Traspaso_entre_centros], \r\n            T.Pie_documento AS " +
                    "[Mensaje.Pie_documento], \r\n            T.Lateral_documento AS [Mensaje.Lateral_d" +
                    "ocumento], \r\n            T.Pres_venta AS [Mensaje.Pres_venta], \r\n            T.F" +
                    "act_simpl AS [Mensaje.Fact_simpl], \r\n            T.Liquidacion AS Mensaje_Liquid" +
                    "acion, \r\n            T.Fac_compra AS [Mensaje.Fac_compra], \r\n            T.Hoja_" +
                    "carga AS [Mensaje.Hoja_carga], \r\n            T.Ped_compra AS [Mensaje.Ped_compra" +
                    "], \r\n            T.Alb_compra AS [Mensaje.Alb_compra], \r\n            T.Mensaje_i" +
                    "mpeditivo AS [Mensaje.Mensaje_impeditivo], \r\n            True AS _from0\r\n       " +
                    " FROM Entities.Mensajes AS T\r\n    ) AS T1");
            // The key uses the singular extent name Mensaje, which differs from the
            // Entities.Mensajes set the query reads. The store-side name and the conceptual-side
            // name must each be kept as they are.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Mensaje", builder.ToString());
        }
        /// <summary>
        /// Gets view 58 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView58()
        {
            // Five columns are projected, Codigo through Obligatorio_observaciones, all under
            // bracketed dotted aliases, and passed in the same order to the Motivos_devolucion
            // store constructor.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Motivos_devolucion", "\r\n    SELECT VALUE -- Constructing Motivos_devolucion\r\n        [AgrocoopModel.St" +
                    "ore.Motivos_devolucion](T1.[Motivos_devolucion.Codigo], T1.[Motivos_devolucion.D" +
                    "escripcion], T1.[Motivos_devolucion.Habil_marcajes], T1.[Motivos_devolucion.Habi" +
                    "l_devoluciones], T1.[Motivos_devolucion.Obligatorio_observaciones])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Codigo AS [Motivos_devolucion.Codigo], \r\n        " +
                    "    T.Descripcion AS [Motivos_devolucion.Descripcion], \r\n            T.Habil_marc" +
                    "ajes AS [Motivos_devolucion.Habil_marcajes], \r\n            T.Habil_devoluciones AS" +
                    " [Motivos_devolucion.Habil_devoluciones], \r\n            T.Obligatorio_observacio" +
                    "nes AS [Motivos_devolucion.Obligatorio_observaciones], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.Motivos_devolucion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets view 59 for the given extent.
        /// </summary>
        /// <returns>Extent view.</returns>
        private KeyValuePair<string,string> GetView59()
        {
            // This is the largest capacity hint among these views, sized for the two pieces that
            // make up the 28-column Movimientos_N43 query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3001);
            // The constructor list interleaves Concepto1_n and Concepto2_n for n from 1 to 5, and
            // the inner SELECT must keep that exact order. This piece ends with "T.Fecha_operacion
            // AS", so the alias for that column begins the next piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movimientos_N43\r\n        [AgrocoopModel.Store" +
                    ".Movimientos_N43](T1.[Movimientos_N43.Codigo], T1.[Movimientos_N43.Entidad], T1." +
                    "[Movimientos_N43.Oficina], T1.[Movimientos_N43.Numero_cuenta], T1.[Movimientos_N" +
                    "43.Fk_cuenta_contable], T1.[Movimientos_N43.Fk_contrapartida], T1.[Movimientos_N" +
                    "43.Clave_oficina_origen], T1.[Movimientos_N43.Fecha_operacion], T1.[Movimientos_" +
                    "N43.Fecha_valor], T1.[Movimientos_N43.Concepto_comun], T1.[Movimientos_N43.Conce" +
                    "pto_propio], T1.[Movimientos_N43.Debe_haber], T1.[Movimientos_N43.Importe], T1.[" +
                    "Movimientos_N43.Num_documento], T1.[Movimientos_N43.Referencia1], T1.[Movimiento" +
                    "s_N43.Referencia2], T1.[Movimientos_N43.Concepto1_1], T1.[Movimientos_N43.Concep" +
                    "to2_1], T1.[Movimientos_N43.Concepto1_2], T1.[Movimientos_N43.Concepto2_2], T1.[" +
                    "Movimientos_N43.Concepto1_3], T1.[Movimientos_N43.Concepto2_3], T1.[Movimientos_" +
                    "N43.Concepto1_4], T1.[Movimientos_N43.Concepto2_4], T1.[Movimientos_N43.Concepto" +
                    "1_5], T1.[Movimientos_N43.Concepto2_5], T1.[Movimientos_N43.Pendiente_saldar], T" +
                    "1.[Movimientos_N43.fk_control_importacion])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Codigo AS [Movimientos_N43.Codigo], \r\n            T.Entidad AS [Movimien" +
                    "tos_N43.Entidad], \r\n            T.Oficina AS [Movimientos_N43.Oficina], \r\n      " +
                    "      T.Numero_cuenta AS [Movimientos_N43.Numero_cuenta], \r\n            T.Fk_cue" +
                    "nta_contable AS [Movimientos_N43.Fk_cuenta_contable], \r\n            T.Fk_contrap" +
                    "artida AS [Movimientos_N43.Fk_contrapartida], \r\n            T.Clave_oficina_orig" +
                    "en AS [Movimientos_N43.Clave_oficina_origen], \r\n            T.Fecha_operacion AS");
            // The leading space in this piece separates AS from the bracketed alias that continues
            // the projection started in the previous Append. Dropping it would run the keyword and
            // the alias together into one token.
            builder.Append(" [Movimientos_N43.Fecha_operacion], \r\n            T.Fecha_valor AS [Movimientos_" +
                    "N43.Fecha_valor], \r\n            T.Concepto_comun AS [Movimientos_N43.Concepto_co" +
                    "mun], \r\n            T.Concepto_propio AS [Movimientos_N43.Concepto_propio], \r\n  " +
                    "          T.Debe_haber AS [Movimientos_N43.Debe_haber], \r\n            T.Importe " +
                    "AS [Movimientos_N43.Importe], \r\n            T.Num_documento AS [Movimientos_N43." +
                    "Num_documento], \r\n            T.Referencia1 AS [Movimientos_N43.Referencia1], \r\n" +
                    "            T.Referencia2 AS [Movimientos_N43.Referencia2], \r\n            T.Conc" +
                    "epto1_1 AS [Movimientos_N43.Concepto1_1], \r\n            T.Concepto2_1 AS [Movimi" +
                    "entos_N43.Concepto2_1], \r\n            T.Concepto1_2 AS [Movimientos_N43.Concepto" +
                    "1_2], \r\n            T.Concepto2_2 AS [Movimientos_N43.Concepto2_2], \r\n          " +
                    "  T.Concepto1_3 AS [Movimientos_N43.Concepto1_3], \r\n            T.Concepto2_3 AS" +
                    " [Movimientos_N43.Concepto2_3], \r\n            T.Concepto1_4 AS [Movimientos_N43." +
                    "Concepto1_4], \r\n            T.Concepto2_4 AS [Movimientos_N43.Concepto2_4], \r\n  " +
                    "          T.Concepto1_5 AS [Movimientos_N43.Concepto1_5], \r\n            T.Concep" +
                    "to2_5 AS [Movimientos_N43.Concepto2_5], \r\n            T.Pendiente_saldar AS [Mov" +
                    "imientos_N43.Pendiente_saldar], \r\n            T.fk_control_importacion AS [Movim" +
                    "ientos_N43.fk_control_importacion], \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.Movimientos_N43 AS T\r\n    ) AS T1");
            // The two appended pieces are returned as one query string, keyed by the store extent
            // AgrocoopModelStoreContainer.Movimientos_N43.
            return new KeyValuePair<string,string>("AgrocoopModelStoreContainer.Movimientos_N43", builder.ToString());
        }
    }
}
