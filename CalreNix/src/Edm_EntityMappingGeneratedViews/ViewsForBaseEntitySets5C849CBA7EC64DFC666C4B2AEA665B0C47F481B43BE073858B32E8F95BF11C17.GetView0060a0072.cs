/*
 * Supplies, for each of thirteen store entity sets, a pair made of the set's name in
 * AgrocoopModelStoreContainer and an Entity SQL query that builds that set's rows from the entity
 * set with the same name in the Entities container. The class derives from the Entity Framework's
 * EntityViewContainer. Each GetViewNN method is private and stateless: it only assembles and
 * returns a constant string pair, so the methods can be called in any order and any number of
 * times. Every query has the same two-level shape. An inner SELECT copies each column of
 * Entities.X under an alias, and the outer SELECT VALUE passes those aliases, in order, to the
 * constructor of AgrocoopModel.Store.X. Shorter queries are verbatim literals, while longer ones
 * are joined from fixed fragments with a StringBuilder into text of the same layout.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    /// <summary>
    /// Store views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns the view for the Municipios store set. The key names the set in
        /// AgrocoopModelStoreContainer, and the value is the query read straight from a verbatim
        /// literal, so its line breaks and indentation are kept exactly as written. The query has
        /// no WHERE clause, so each row of Entities.Municipios yields exactly one store row and no
        /// column is computed or converted.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView60() {
            // The ten constructor arguments are positional, because Entity SQL matches them to the
            // store type's properties by order and not by name. Adding, removing or reordering a
            // column therefore means editing the inner alias and this argument list together.
            // Aliases that contain a dot, such as [Municipios.Codigo_provincia], must stay
            // bracketed, while plain ones like Municipios_Id need no brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Municipios", @"
    SELECT VALUE -- Constructing Municipios
        [AgrocoopModel.Store.Municipios](T1.Municipios_Id, T1.Municipios_Descripcion, T1.[Municipios.Codigo_provincia], T1.[Municipios.Codigo_pais], T1.Municipios_Ine, T1.[Municipios.Codigo_catastral], T1.Municipios_Latitud, T1.Municipios_Longitud, T1.[Municipios.Autorizado_braririx], T1.[Municipios.Fk_comarca])
    FROM (
        SELECT 
            T.Id AS Municipios_Id, 
            T.Descripcion AS Municipios_Descripcion, 
            T.Codigo_provincia AS [Municipios.Codigo_provincia], 
            T.Codigo_pais AS [Municipios.Codigo_pais], 
            T.Ine AS Municipios_Ine, 
            T.Codigo_catastral AS [Municipios.Codigo_catastral], 
            T.Latitud AS Municipios_Latitud, 
            T.Longitud AS Municipios_Longitud, 
            T.Autorizado_braririx AS [Municipios.Autorizado_braririx], 
            T.Fk_comarca AS [Municipios.Fk_comarca], 
            True AS _from0
        FROM Entities.Municipios AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Paises view the same way GetView60 does, mapping eleven columns one to one.
        /// This set has no plain Id column, and its argument list begins with Id_isonum, Id_iso2
        /// and Id_iso3 in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView61() {
            // Descripcion, Latitud and Longitud use underscore aliases, and the other columns use
            // bracketed dotted ones. Both forms are only names here. What matters is that each
            // outer T1 reference spells its alias exactly as the inner SELECT defines it, or the
            // query will not resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Paises", @"
    SELECT VALUE -- Constructing Paises
        [AgrocoopModel.Store.Paises](T1.[Paises.Id_isonum], T1.[Paises.Id_iso2], T1.[Paises.Id_iso3], T1.Paises_Descripcion, T1.[Paises.Texto_factura], T1.Paises_Latitud, T1.Paises_Longitud, T1.[Paises.Aux_mo], T1.[Paises.Codigo_sage], T1.[Paises.Identificacion_empresa1], T1.[Paises.Identificacion_empresa2])
    FROM (
        SELECT 
            T.Id_isonum AS [Paises.Id_isonum], 
            T.Id_iso2 AS [Paises.Id_iso2], 
            T.Id_iso3 AS [Paises.Id_iso3], 
            T.Descripcion AS Paises_Descripcion, 
            T.Texto_factura AS [Paises.Texto_factura], 
            T.Latitud AS Paises_Latitud, 
            T.Longitud AS Paises_Longitud, 
            T.Aux_mo AS [Paises.Aux_mo], 
            T.Codigo_sage AS [Paises.Codigo_sage], 
            T.Identificacion_empresa1 AS [Paises.Identificacion_empresa1], 
            T.Identificacion_empresa2 AS [Paises.Identificacion_empresa2], 
            True AS _from0
        FROM Entities.Paises AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Produces the Parametros_analisis view. The text is assembled from fixed fragments
        /// instead of one literal. The joined string has the same layout as the verbatim views,
        /// with \r\n escapes standing in for their line breaks, so the key and value pair has the
        /// same form as the pairs from the literal-based methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView62() {
            // The capacity of 2182 only presizes the builder's buffer. If the appended text ran
            // longer, the builder would grow, so this number never truncates or changes the query;
            // it only affects how often the buffer is reallocated.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2182);
            // Fragments are cut at fixed points regardless of syntax, so the type name
            // AgrocoopModel.Store spans this call and the next. To change the query, edit the
            // joined text and re-split it, keeping every character including spaces and \r\n, or
            // the resulting Entity SQL will no longer parse or map.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros_analisis\r\n        [AgrocoopModel.S");
            builder.Append("tore.Parametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analis");
            builder.Append("is.Descripcion], T1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Ob");
            builder.Append("servaciones], T1.[Parametros_analisis.Valor_max], T1.[Parametros_analisis.Valor_");
            builder.Append("min], T1.[Parametros_analisis.Bloqueado], T1.[Parametros_analisis.Bloqueo], T1.[");
            builder.Append("Parametros_analisis.Fk_unidad], T1.[Parametros_analisis.Num_decimales], T1.[Para");
            builder.Append("metros_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_parametro], T1.");
            builder.Append("[Parametros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Par");
            builder.Append("ametros_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_confo");
            builder.Append("rmidad], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_");
            // The argument list closes and the FROM subquery opens in this fragment. The eighteen
            // arguments above must line up one for one, in order, with the eighteen T.column AS
            // alias lines that follow.
            builder.Append("imp_variedad_pri])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parame");
            builder.Append("tros_analisis.Codigo], \r\n            T.Descripcion AS [Parametros_analisis.Descr");
            builder.Append("ipcion], \r\n            T.Tipo_valor AS [Parametros_analisis.Tipo_valor], \r\n     ");
            builder.Append("       T.Observaciones AS [Parametros_analisis.Observaciones], \r\n            T.V");
            builder.Append("alor_max AS [Parametros_analisis.Valor_max], \r\n            T.Valor_min AS [Param");
            builder.Append("etros_analisis.Valor_min], \r\n            T.Bloqueado AS [Parametros_analisis.Blo");
            builder.Append("queado], \r\n            T.Bloqueo AS [Parametros_analisis.Bloqueo], \r\n           ");
            builder.Append(" T.Fk_unidad AS [Parametros_analisis.Fk_unidad], \r\n            T.Num_decimales A");
            builder.Append("S [Parametros_analisis.Num_decimales], \r\n            T.Valor_por_defecto AS [Par");
            builder.Append("ametros_analisis.Valor_por_defecto], \r\n            T.Tipo_parametro AS [Parametr");
            builder.Append("os_analisis.Tipo_parametro], \r\n            T.Fk_grupo AS [Parametros_analisis.Fk");
            builder.Append("_grupo], \r\n            T.Especificacion AS [Parametros_analisis.Especificacion],");
            builder.Append(" \r\n            T.Param_fijo_legislacion AS [Parametros_analisis.Param_fijo_legis");
            builder.Append("lacion], \r\n            T.Texto_no_conformidad AS [Parametros_analisis.Texto_no_c");
            builder.Append("onformidad], \r\n            T.Texto_conformidad AS [Parametros_analisis.Texto_con");
            builder.Append("formidad], \r\n            T.No_imp_variedad_pri AS [Parametros_analisis.No_imp_va");
            // FROM Entities.Parametros_analisis names the source entity set in the Entities
            // container. It is split across two calls, which is harmless because only the
            // concatenated string is ever used.
            builder.Append("riedad_pri], \r\n            True AS _from0\r\n        FROM Entities.Parametros_anal");
            builder.Append("isis AS T\r\n    ) AS T1");
            // ToString joins the fragments once per call. The key is a separate literal that does
            // not depend on the query text, and it must name the store set that this query fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Parametros_analisis", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Ped_compra_impuestos, mapping thirteen columns one to one with no
        /// filtering or arithmetic. Amounts such as Importe_total are copied as stored and are not
        /// recalculated from the base and rate columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView63() {
            // Id, Serie and Numero come first in both the argument list and the inner SELECT.
            // Keeping the two lists in the same order is the only thing that makes each
            // constructor argument receive the intended column.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_impuestos", @"
    SELECT VALUE -- Constructing Ped_compra_impuestos
        [AgrocoopModel.Store.Ped_compra_impuestos](T1.[Ped_compra_impuestos.Id], T1.[Ped_compra_impuestos.Serie], T1.[Ped_compra_impuestos.Numero], T1.[Ped_compra_impuestos.Codigo_impuesto], T1.[Ped_compra_impuestos.Importe_base], T1.[Ped_compra_impuestos.Valor_iva], T1.[Ped_compra_impuestos.Importe_iva], T1.[Ped_compra_impuestos.Valor_recargo], T1.[Ped_compra_impuestos.Importe_recargo], T1.[Ped_compra_impuestos.Valor_irpf], T1.[Ped_compra_impuestos.Importe_irpf], T1.[Ped_compra_impuestos.Importe_total], T1.[Ped_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_impuestos.Id], 
            T.Serie AS [Ped_compra_impuestos.Serie], 
            T.Numero AS [Ped_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Ped_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Ped_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Ped_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Ped_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Ped_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Ped_compra_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Follows the pattern of GetView63 for Ped_compra_ivas, with sixteen columns. Where
        /// GetView63 has Codigo_impuesto and Repercutir_total_documento, this view has Codigo_iva,
        /// and it adds Importe_neto, Imp_dto_pp, Imp_dto_esp and Importe_base_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView64() {
            // Importe_base_irpf is the last constructor argument and also the last aliased column
            // before _from0. Appending a column means adding it at the end of both lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_ivas", @"
    SELECT VALUE -- Constructing Ped_compra_ivas
        [AgrocoopModel.Store.Ped_compra_ivas](T1.[Ped_compra_ivas.Id], T1.[Ped_compra_ivas.Serie], T1.[Ped_compra_ivas.Numero], T1.[Ped_compra_ivas.Codigo_iva], T1.[Ped_compra_ivas.Importe_neto], T1.[Ped_compra_ivas.Imp_dto_pp], T1.[Ped_compra_ivas.Imp_dto_esp], T1.[Ped_compra_ivas.Importe_base], T1.[Ped_compra_ivas.Valor_iva], T1.[Ped_compra_ivas.Importe_iva], T1.[Ped_compra_ivas.Valor_recargo], T1.[Ped_compra_ivas.Importe_recargo], T1.[Ped_compra_ivas.Valor_irpf], T1.[Ped_compra_ivas.Importe_irpf], T1.[Ped_compra_ivas.Importe_total], T1.[Ped_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_ivas.Id], 
            T.Serie AS [Ped_compra_ivas.Serie], 
            T.Numero AS [Ped_compra_ivas.Numero], 
            T.Codigo_iva AS [Ped_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Ped_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Ped_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_compra_ivas.Importe_base], 
            T.Valor_iva AS [Ped_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_compra_ivas.Importe_total], 
            T.Importe_base_irpf AS [Ped_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Ped_compra_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Ped_compra_lineas_impuestos view with a StringBuilder, as GetView62 does. Its
        /// sixteen columns carry fk_Id_linea and Cantidad where GetView63 has Serie and Numero, and
        /// they add Tipo_valor, Valor_impuesto, Codigo_iva and Aplicacion_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView65() {
            // The initial capacity of 2179 is only a sizing hint for the buffer. The returned text
            // is the same whatever value is given here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // Fragment boundaries fall mid-word, for example Agrocoo in this call and pModel.Store
            // in the next. No fragment can be edited on its own without checking the joined
            // result.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos\r\n        [Agrocoo");
            builder.Append("pModel.Store.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T");
            builder.Append("1.[Ped_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Cod");
            builder.Append("igo_impuesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_");
            builder.Append("impuestos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_");
            builder.Append("compra_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iv");
            builder.Append("a], T1.[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.");
            builder.Append("Importe_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lin");
            builder.Append("eas_impuestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.");
            builder.Append("[Ped_compra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Apli");
            // Closes the sixteen-argument constructor call and opens the inner SELECT. The column
            // order from here on must match the argument order above.
            builder.Append("cacion_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n     ");
            builder.Append("   SELECT \r\n            T.Id AS [Ped_compra_lineas_impuestos.Id], \r\n            ");
            builder.Append("T.fk_Id_linea AS [Ped_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codi");
            builder.Append("go_impuesto AS [Ped_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Ca");
            builder.Append("ntidad AS [Ped_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS ");
            builder.Append("[Ped_compra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Ped");
            builder.Append("_compra_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Ped_c");
            builder.Append("ompra_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Ped_compra_");
            builder.Append("lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Ped_compra_lineas_im");
            builder.Append("puestos.Valor_iva], \r\n            T.Importe_iva AS [Ped_compra_lineas_impuestos.");
            builder.Append("Importe_iva], \r\n            T.Valor_recargo AS [Ped_compra_lineas_impuestos.Valo");
            builder.Append("r_recargo], \r\n            T.Importe_recargo AS [Ped_compra_lineas_impuestos.Impo");
            builder.Append("rte_recargo], \r\n            T.Valor_irpf AS [Ped_compra_lineas_impuestos.Valor_i");
            builder.Append("rpf], \r\n            T.Importe_irpf AS [Ped_compra_lineas_impuestos.Importe_irpf]");
            builder.Append(", \r\n            T.Aplicacion_irpf AS [Ped_compra_lineas_impuestos.Aplicacion_irp");
            builder.Append("f], \r\n            T.Importe_total AS [Ped_compra_lineas_impuestos.Importe_total]");
            builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_lineas_impuesto");
            builder.Append("s AS T\r\n    ) AS T1");
            // Pairs the joined query with the store set name. The key is the fixed literal and
            // does not depend on the builder's content.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_compra_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Mirrors GetView63 for Ped_venta_impuestos. It uses the same thirteen columns in the same
        /// order and differs only in the set and type names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView66() {
            // As in the other literal views, no conversion or filter is applied, so every
            // Entities.Ped_venta_impuestos row becomes one store row with identical values.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_impuestos", @"
    SELECT VALUE -- Constructing Ped_venta_impuestos
        [AgrocoopModel.Store.Ped_venta_impuestos](T1.[Ped_venta_impuestos.Id], T1.[Ped_venta_impuestos.Serie], T1.[Ped_venta_impuestos.Numero], T1.[Ped_venta_impuestos.Codigo_impuesto], T1.[Ped_venta_impuestos.Importe_base], T1.[Ped_venta_impuestos.Valor_iva], T1.[Ped_venta_impuestos.Importe_iva], T1.[Ped_venta_impuestos.Valor_recargo], T1.[Ped_venta_impuestos.Importe_recargo], T1.[Ped_venta_impuestos.Valor_irpf], T1.[Ped_venta_impuestos.Importe_irpf], T1.[Ped_venta_impuestos.Importe_total], T1.[Ped_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_impuestos.Id], 
            T.Serie AS [Ped_venta_impuestos.Serie], 
            T.Numero AS [Ped_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Ped_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Ped_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Ped_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Ped_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Ped_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Ped_venta_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Mirrors GetView64 for Ped_venta_ivas, with the same sixteen columns in the same order.
        /// Any column change made to one of these two views needs the matching change in the other
        /// only if both sets change.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView67() {
            // Outer arguments and inner aliases are kept in step. For example, the fifth argument
            // T1.[Ped_venta_ivas.Importe_neto] reads the fifth inner column, T.Importe_neto.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_ivas", @"
    SELECT VALUE -- Constructing Ped_venta_ivas
        [AgrocoopModel.Store.Ped_venta_ivas](T1.[Ped_venta_ivas.Id], T1.[Ped_venta_ivas.Serie], T1.[Ped_venta_ivas.Numero], T1.[Ped_venta_ivas.Codigo_iva], T1.[Ped_venta_ivas.Importe_neto], T1.[Ped_venta_ivas.Imp_dto_pp], T1.[Ped_venta_ivas.Imp_dto_esp], T1.[Ped_venta_ivas.Importe_base], T1.[Ped_venta_ivas.Valor_iva], T1.[Ped_venta_ivas.Importe_iva], T1.[Ped_venta_ivas.Valor_recargo], T1.[Ped_venta_ivas.Importe_recargo], T1.[Ped_venta_ivas.Valor_irpf], T1.[Ped_venta_ivas.Importe_irpf], T1.[Ped_venta_ivas.Importe_total], T1.[Ped_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_ivas.Id], 
            T.Serie AS [Ped_venta_ivas.Serie], 
            T.Numero AS [Ped_venta_ivas.Numero], 
            T.Codigo_iva AS [Ped_venta_ivas.Codigo_iva], 
            T.Importe_neto AS [Ped_venta_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Ped_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_venta_ivas.Importe_base], 
            T.Valor_iva AS [Ped_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_venta_ivas.Importe_total], 
            T.Importe_base_irpf AS [Ped_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Ped_venta_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Mirrors GetView65 for Ped_venta_lineas_impuestos. It has the same sixteen columns in the
        /// same order, assembled from fragments with a starting capacity of 2144.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView68() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2144);
            // As elsewhere, the fragments split identifiers such as AgrocoopModel.Store across
            // calls. Only the joined string is meaningful.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas_impuestos\r\n        [Agrocoop");
            builder.Append("Model.Store.Ped_venta_lineas_impuestos](T1.[Ped_venta_lineas_impuestos.Id], T1.[");
            builder.Append("Ped_venta_lineas_impuestos.fk_Id_linea], T1.[Ped_venta_lineas_impuestos.Codigo_i");
            builder.Append("mpuesto], T1.[Ped_venta_lineas_impuestos.Cantidad], T1.[Ped_venta_lineas_impuest");
            builder.Append("os.Tipo_valor], T1.[Ped_venta_lineas_impuestos.Valor_impuesto], T1.[Ped_venta_li");
            builder.Append("neas_impuestos.Importe_base], T1.[Ped_venta_lineas_impuestos.Codigo_iva], T1.[Pe");
            builder.Append("d_venta_lineas_impuestos.Valor_iva], T1.[Ped_venta_lineas_impuestos.Importe_iva]");
            builder.Append(", T1.[Ped_venta_lineas_impuestos.Valor_recargo], T1.[Ped_venta_lineas_impuestos.");
            builder.Append("Importe_recargo], T1.[Ped_venta_lineas_impuestos.Valor_irpf], T1.[Ped_venta_line");
            builder.Append("as_impuestos.Importe_irpf], T1.[Ped_venta_lineas_impuestos.Aplicacion_irpf], T1.");
            // The sixteen-argument list ends here and the aliased inner SELECT begins. Both lists
            // keep Importe_total last before _from0.
            builder.Append("[Ped_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n      ");
            builder.Append("      T.Id AS [Ped_venta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [P");
            builder.Append("ed_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Ped_");
            builder.Append("venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Ped_venta_");
            builder.Append("lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Ped_venta_lineas_impu");
            builder.Append("estos.Tipo_valor], \r\n            T.Valor_impuesto AS [Ped_venta_lineas_impuestos");
            builder.Append(".Valor_impuesto], \r\n            T.Importe_base AS [Ped_venta_lineas_impuestos.Im");
            builder.Append("porte_base], \r\n            T.Codigo_iva AS [Ped_venta_lineas_impuestos.Codigo_iv");
            builder.Append("a], \r\n            T.Valor_iva AS [Ped_venta_lineas_impuestos.Valor_iva], \r\n     ");
            builder.Append("       T.Importe_iva AS [Ped_venta_lineas_impuestos.Importe_iva], \r\n            ");
            builder.Append("T.Valor_recargo AS [Ped_venta_lineas_impuestos.Valor_recargo], \r\n            T.I");
            builder.Append("mporte_recargo AS [Ped_venta_lineas_impuestos.Importe_recargo], \r\n            T.");
            builder.Append("Valor_irpf AS [Ped_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_i");
            builder.Append("rpf AS [Ped_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irp");
            builder.Append("f AS [Ped_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total");
            builder.Append(" AS [Ped_venta_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n  ");
            builder.Append("      FROM Entities.Ped_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // The key literal must match the set that this view fills. The value is the builder's
            // joined text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Produces the Ped_venta_previo view, the widest in this group. It maps twenty-two columns
        /// from Id through Fecha_modificacion one to one, with no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView69() {
            // A starting capacity of 2370 suits the longer text. As in the other builders, it only
            // presizes the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2370);
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_previo\r\n        [AgrocoopModel.Stor");
            builder.Append("e.Ped_venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], ");
            builder.Append("T1.[Ped_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Pe");
            builder.Append("d_venta_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previ");
            builder.Append("o.Tramitar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_en");
            builder.Append("trega], T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1");
            builder.Append(".[Ped_venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_");
            builder.Append("previo.Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[");
            builder.Append("Ped_venta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_co");
            builder.Append("ntacto_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_pr");
            // Fecha_modificacion is the twenty-second and last constructor argument, and the FROM
            // subquery opens in the same fragment.
            builder.Append("evio.Usuario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion])\r\n    FROM ");
            builder.Append("(\r\n        SELECT \r\n            T.Id AS [Ped_venta_previo.Id], \r\n            T.F");
            builder.Append("echa_hora AS [Ped_venta_previo.Fecha_hora], \r\n            T.Fk_persona AS [Ped_v");
            builder.Append("enta_previo.Fk_persona], \r\n            T.Fk_representante AS [Ped_venta_previo.F");
            builder.Append("k_representante], \r\n            T.Observaciones AS [Ped_venta_previo.Observacion");
            builder.Append("es], \r\n            T.Estado AS [Ped_venta_previo.Estado], \r\n            T.Tramit");
            builder.Append("ar AS [Ped_venta_previo.Tramitar], \r\n            T.Pedido_cliente AS [Ped_venta_");
            builder.Append("previo.Pedido_cliente], \r\n            T.Fecha_entrega AS [Ped_venta_previo.Fecha");
            builder.Append("_entrega], \r\n            T.Dias_entrega AS [Ped_venta_previo.Dias_entrega], \r\n  ");
            builder.Append("          T.Fk_empresa AS [Ped_venta_previo.Fk_empresa], \r\n            T.Tipo_do");
            builder.Append("cumento AS [Ped_venta_previo.Tipo_documento], \r\n            T.Envase AS [Ped_ven");
            builder.Append("ta_previo.Envase], \r\n            T.Etiqueta AS [Ped_venta_previo.Etiqueta], \r\n  ");
            builder.Append("          T.Capsula AS [Ped_venta_previo.Capsula], \r\n            T.Tap AS [Ped_v");
            builder.Append("enta_previo.Tap], \r\n            T.Anyada AS [Ped_venta_previo.Anyada], \r\n       ");
            builder.Append("     T.Lote AS [Ped_venta_previo.Lote], \r\n            T.Fk_contacto_admin AS [Pe");
            builder.Append("d_venta_previo.Fk_contacto_admin], \r\n            T.Estado_solicitud_recogida AS ");
            builder.Append("[Ped_venta_previo.Estado_solicitud_recogida], \r\n            T.Usuario_modificaci");
            builder.Append("on AS [Ped_venta_previo.Usuario_modificacion], \r\n            T.Fecha_modificacio");
            builder.Append("n AS [Ped_venta_previo.Fecha_modificacion], \r\n            True AS _from0\r\n      ");
            builder.Append("  FROM Entities.Ped_venta_previo AS T\r\n    ) AS T1");
            // Returns the joined query under the Ped_venta_previo store set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_previo", builder.ToString());
        }
        
        /// <summary>
        /// Returns the Ped_venta_previo_lineas view with thirteen columns. Fk_ped_venta_previo and
        /// Fk_articulo are copied as plain values, and the query reads only
        /// Entities.Ped_venta_previo_lineas with no join to the set used by GetView69.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView70() {
            // Num_linea and Precio_neto are the last two arguments. Their position in the
            // constructor list must match their position among the inner aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing Ped_venta_previo_lineas
        [AgrocoopModel.Store.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_previo_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_previo_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_previo_lineas.Id], 
            T.Fk_ped_venta_previo AS [Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [Ped_venta_previo_lineas.Fk_articulo], 
            T.Cantidad AS [Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [Ped_venta_previo_lineas.Cajas], 
            T.Promocion AS [Ped_venta_previo_lineas.Promocion], 
            T.Dto_adic1 AS [Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [Ped_venta_previo_lineas.Dto_adic2], 
            T.Num_linea AS [Ped_venta_previo_lineas.Num_linea], 
            T.Precio_neto AS [Ped_venta_previo_lineas.Precio_neto], 
            True AS _from0
        FROM Entities.Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Personas_anotaciones view, which copies six columns from Codigo through
        /// Usuario without filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView71() {
            // The first two arguments are Codigo and Codigo_persona, in the same order as the
            // inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_anotaciones", @"
    SELECT VALUE -- Constructing Personas_anotaciones
        [AgrocoopModel.Store.Personas_anotaciones](T1.[Personas_anotaciones.Codigo], T1.[Personas_anotaciones.Codigo_persona], T1.[Personas_anotaciones.Fecha], T1.[Personas_anotaciones.Tipo_anotacion], T1.[Personas_anotaciones.Anotacion], T1.[Personas_anotaciones.Usuario])
    FROM (
        SELECT 
            T.Codigo AS [Personas_anotaciones.Codigo], 
            T.Codigo_persona AS [Personas_anotaciones.Codigo_persona], 
            T.Fecha AS [Personas_anotaciones.Fecha], 
            T.Tipo_anotacion AS [Personas_anotaciones.Tipo_anotacion], 
            T.Anotacion AS [Personas_anotaciones.Anotacion], 
            T.Usuario AS [Personas_anotaciones.Usuario], 
            True AS _from0
        FROM Entities.Personas_anotaciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the Personas_campos_usuario view with four columns. There is no single Id
        /// column; the list begins with fk_persona and fk_campo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView72() {
            // fk_opcion comes last in both lists. Entity SQL maps the four arguments by position,
            // so the order here decides which store property each value fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_campos_usuario", @"
    SELECT VALUE -- Constructing Personas_campos_usuario
        [AgrocoopModel.Store.Personas_campos_usuario](T1.[Personas_campos_usuario.fk_persona], T1.[Personas_campos_usuario.fk_campo], T1.[Personas_campos_usuario.Valor], T1.[Personas_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_persona AS [Personas_campos_usuario.fk_persona], 
            T.fk_campo AS [Personas_campos_usuario.fk_campo], 
            T.Valor AS [Personas_campos_usuario.Valor], 
            T.fk_opcion AS [Personas_campos_usuario.fk_opcion], 
            True AS _from0
        FROM Entities.Personas_campos_usuario AS T
    ) AS T1");
        }
    }
}
