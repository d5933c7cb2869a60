/*
 * Supplies prebuilt Entity SQL view definitions for store entity sets of the AgrocoopModel
 * mapping, as a partial EntityViewContainer. Each GetViewN method is stateless and stands alone.
 * It returns a pair whose key names a set in AgrocoopModelStoreContainer and whose value is a
 * query over the conceptual set of the same name under Entities, building rows of the matching
 * AgrocoopModel.Store type. Every query is a plain one-to-one projection with no filter or join:
 * an inner SELECT renames each column, and the outer SELECT VALUE passes them to the store type's
 * constructor. Most methods return a verbatim literal, while GetView38 and GetView39 build the
 * same kind of text piece by piece with a StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Projects Entities.Codigos_postales onto the store set with three columns: Id_municipio,
        /// Codigo_postal and Descripcion. With no WHERE clause, each conceptual row yields exactly
        /// one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView26()
        {
			// The verbatim literal keeps its line breaks and indentation inside the query text,
			// which Entity SQL reads as whitespace. Aliases that contain a dot must be bracketed,
			// and the outer reference must spell them the same way; for example, T.Descripcion AS
			// [Codigos_postales.Descripcion] is read back as T1.[Codigos_postales.Descripcion].
			// The True AS _from0 column is produced by the inner query but not passed to the
			// constructor, so it never reaches the store row.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Codigos_postales", @"
    SELECT VALUE -- Constructing Codigos_postales
        [AgrocoopModel.Store.Codigos_postales](T1.[Codigos_postales.Id_municipio], T1.[Codigos_postales.Codigo_postal], T1.[Codigos_postales.Descripcion])
    FROM (
        SELECT 
            T.Id_municipio AS [Codigos_postales.Id_municipio], 
            T.Codigo_postal AS [Codigos_postales.Codigo_postal], 
            T.Descripcion AS [Codigos_postales.Descripcion], 
            True AS _from0
        FROM Entities.Codigos_postales AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Com_autonomas onto its store set with two columns, Codigo and
        /// Descripcion, both carried through bracketed dotted aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView27()
        {
			// Constructor arguments in Entity SQL are positional. If two T1 references were
			// swapped here, Codigo and Descripcion would land in each other's store properties,
			// with no name check to catch it.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Com_autonomas", @"
    SELECT VALUE -- Constructing Com_autonomas
        [AgrocoopModel.Store.Com_autonomas](T1.[Com_autonomas.Codigo], T1.[Com_autonomas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Com_autonomas.Codigo], 
            T.Descripcion AS [Com_autonomas.Descripcion], 
            True AS _from0
        FROM Entities.Com_autonomas AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Comarcas with two columns, using underscore aliases instead of
        /// bracketed dotted ones. Either style works as long as the inner alias and the outer
        /// reference match exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView28()
        {
			// Trace for one column: T.Codigo is renamed Comarcas_Codigo in the subquery T1, and
			// T1.Comarcas_Codigo becomes the first constructor argument. Renaming only one side of
			// that pair breaks the query when it is evaluated.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Comarcas", @"
    SELECT VALUE -- Constructing Comarcas
        [AgrocoopModel.Store.Comarcas](T1.Comarcas_Codigo, T1.Comarcas_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Comarcas_Codigo, 
            T.Descripcion AS Comarcas_Descripcion, 
            True AS _from0
        FROM Entities.Comarcas AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Conceptos with three columns and mixes both alias styles in one query:
        /// Codigo and Descripcion use underscore aliases, while Debe_haber uses the bracketed
        /// dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView29()
        {
			// The constructor argument order is Codigo, Descripcion, Debe_haber. Any new column
			// needs both an inner alias and a constructor argument at the position of its property
			// in the store type.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Conceptos", @"
    SELECT VALUE -- Constructing Conceptos
        [AgrocoopModel.Store.Conceptos](T1.Conceptos_Codigo, T1.Conceptos_Descripcion, T1.[Conceptos.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS Conceptos_Codigo, 
            T.Descripcion AS Conceptos_Descripcion, 
            T.Debe_haber AS [Conceptos.Debe_haber], 
            True AS _from0
        FROM Entities.Conceptos AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Control_importaciones_N43 with twelve columns: account identifiers,
        /// period dates, the starting amount, currency and modality codes, a short name, a client
        /// code and Debe_haber.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView30()
        {
			// Exactly twelve T1 columns feed the constructor, one per inner alias apart from
			// _from0. Dropping one from the argument list while keeping the inner alias would
			// shift every later value one property to the left.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Control_importaciones_N43", @"
    SELECT VALUE -- Constructing Control_importaciones_N43
        [AgrocoopModel.Store.Control_importaciones_N43](T1.[Control_importaciones_N43.Codigo], T1.[Control_importaciones_N43.Entidad], T1.[Control_importaciones_N43.Oficina], T1.[Control_importaciones_N43.Numero_cuenta], T1.[Control_importaciones_N43.Fecha_inicial_periodo], T1.[Control_importaciones_N43.Fecha_final_periodo], T1.[Control_importaciones_N43.Importe_inicial], T1.[Control_importaciones_N43.Clase_divisa], T1.[Control_importaciones_N43.Codigo_modalidad], T1.[Control_importaciones_N43.Nombre_abreviado], T1.[Control_importaciones_N43.Codigo_cliente], T1.[Control_importaciones_N43.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS [Control_importaciones_N43.Codigo], 
            T.Entidad AS [Control_importaciones_N43.Entidad], 
            T.Oficina AS [Control_importaciones_N43.Oficina], 
            T.Numero_cuenta AS [Control_importaciones_N43.Numero_cuenta], 
            T.Fecha_inicial_periodo AS [Control_importaciones_N43.Fecha_inicial_periodo], 
            T.Fecha_final_periodo AS [Control_importaciones_N43.Fecha_final_periodo], 
            T.Importe_inicial AS [Control_importaciones_N43.Importe_inicial], 
            T.Clase_divisa AS [Control_importaciones_N43.Clase_divisa], 
            T.Codigo_modalidad AS [Control_importaciones_N43.Codigo_modalidad], 
            T.Nombre_abreviado AS [Control_importaciones_N43.Nombre_abreviado], 
            T.Codigo_cliente AS [Control_importaciones_N43.Codigo_cliente], 
            T.Debe_haber AS [Control_importaciones_N43.Debe_haber], 
            True AS _from0
        FROM Entities.Control_importaciones_N43 AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Denom_origen_sellos with nine columns. The names keep their written
        /// case, such as the lower-case aux_codigo, because they are matched literally against the
        /// conceptual and store property names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView31()
        {
			// The nine constructor arguments run Id, Fk_Do, Serie, Descripcion, Fecha,
			// Numero_desde, Numero_hasta, Ultimo_numero, aux_codigo, in the same order as the
			// inner aliases.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Denom_origen_sellos", @"
    SELECT VALUE -- Constructing Denom_origen_sellos
        [AgrocoopModel.Store.Denom_origen_sellos](T1.[Denom_origen_sellos.Id], T1.[Denom_origen_sellos.Fk_Do], T1.[Denom_origen_sellos.Serie], T1.[Denom_origen_sellos.Descripcion], T1.[Denom_origen_sellos.Fecha], T1.[Denom_origen_sellos.Numero_desde], T1.[Denom_origen_sellos.Numero_hasta], T1.[Denom_origen_sellos.Ultimo_numero], T1.[Denom_origen_sellos.aux_codigo])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_sellos.Id], 
            T.Fk_Do AS [Denom_origen_sellos.Fk_Do], 
            T.Serie AS [Denom_origen_sellos.Serie], 
            T.Descripcion AS [Denom_origen_sellos.Descripcion], 
            T.Fecha AS [Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [Denom_origen_sellos.Ultimo_numero], 
            T.aux_codigo AS [Denom_origen_sellos.aux_codigo], 
            True AS _from0
        FROM Entities.Denom_origen_sellos AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Divisas with nine columns. Codigo, Descripcion and ISO4217 use
        /// underscore aliases; the rest, including the four Decimales_ columns and Aux_codigo, use
        /// bracketed dotted aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView32()
        {
			// Here T.ISO4217 becomes Divisas_ISO4217 and is passed last, so it fills the ninth
			// property of the store type.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Divisas", @"
    SELECT VALUE -- Constructing Divisas
        [AgrocoopModel.Store.Divisas](T1.Divisas_Codigo, T1.Divisas_Descripcion, T1.[Divisas.Descripcion_breve], T1.[Divisas.Decimales_precio], T1.[Divisas.Decimales_importes], T1.[Divisas.Decimales_total_doc], T1.[Divisas.Aux_codigo], T1.[Divisas.Decimales_pvp], T1.Divisas_ISO4217)
    FROM (
        SELECT 
            T.Codigo AS Divisas_Codigo, 
            T.Descripcion AS Divisas_Descripcion, 
            T.Descripcion_breve AS [Divisas.Descripcion_breve], 
            T.Decimales_precio AS [Divisas.Decimales_precio], 
            T.Decimales_importes AS [Divisas.Decimales_importes], 
            T.Decimales_total_doc AS [Divisas.Decimales_total_doc], 
            T.Aux_codigo AS [Divisas.Aux_codigo], 
            T.Decimales_pvp AS [Divisas.Decimales_pvp], 
            T.ISO4217 AS Divisas_ISO4217, 
            True AS _from0
        FROM Entities.Divisas AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Divisas_cambios with four columns: the origin and destination currency
        /// keys, the start date and the rate. Every conceptual column is copied through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView33()
        {
			// Argument order is Fk_divisa_origen, Fk_divisa_destino, Desde_fecha, Cambio. Both
			// foreign keys share a type shape, so swapping the first two would still pass type
			// checks and silently invert the direction.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Divisas_cambios", @"
    SELECT VALUE -- Constructing Divisas_cambios
        [AgrocoopModel.Store.Divisas_cambios](T1.[Divisas_cambios.Fk_divisa_origen], T1.[Divisas_cambios.Fk_divisa_destino], T1.[Divisas_cambios.Desde_fecha], T1.[Divisas_cambios.Cambio])
    FROM (
        SELECT 
            T.Fk_divisa_origen AS [Divisas_cambios.Fk_divisa_origen], 
            T.Fk_divisa_destino AS [Divisas_cambios.Fk_divisa_destino], 
            T.Desde_fecha AS [Divisas_cambios.Desde_fecha], 
            T.Cambio AS [Divisas_cambios.Cambio], 
            True AS _from0
        FROM Entities.Divisas_cambios AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Documentacion_tipos with four columns, all using bracketed dotted
        /// aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView34()
        {	
			// The four constructor arguments, Codigo, Descripcion, Desc_corta and
			// Mostrar_ficha_tecnica, are read from T1 under the exact bracketed names the subquery
			// assigns.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Documentacion_tipos", @"
    SELECT VALUE -- Constructing Documentacion_tipos
        [AgrocoopModel.Store.Documentacion_tipos](T1.[Documentacion_tipos.Codigo], T1.[Documentacion_tipos.Descripcion], T1.[Documentacion_tipos.Desc_corta], T1.[Documentacion_tipos.Mostrar_ficha_tecnica])
    FROM (
        SELECT 
            T.Codigo AS [Documentacion_tipos.Codigo], 
            T.Descripcion AS [Documentacion_tipos.Descripcion], 
            T.Desc_corta AS [Documentacion_tipos.Desc_corta], 
            T.Mostrar_ficha_tecnica AS [Documentacion_tipos.Mostrar_ficha_tecnica], 
            True AS _from0
        FROM Entities.Documentacion_tipos AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Dtos_articulo_persona with fourteen columns. After Id, the person and
        /// article keys and the date range come two groups of discount fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView35()
        {
			// Descripcion_dto1 and Descripcion_dto2 are passed last, after both discount groups
			// rather than beside them. The constructor list follows the store type's property
			// order, not a grouping by discount number.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_articulo_persona
        [AgrocoopModel.Store.Dtos_articulo_persona](T1.[Dtos_articulo_persona.Id], T1.[Dtos_articulo_persona.Fk_persona], T1.[Dtos_articulo_persona.Fk_articulo], T1.[Dtos_articulo_persona.Fecha_desde], T1.[Dtos_articulo_persona.Fecha_hasta], T1.[Dtos_articulo_persona.Tipo_dto1], T1.[Dtos_articulo_persona.Valor_dto1], T1.[Dtos_articulo_persona.Importe_dto1], T1.[Dtos_articulo_persona.Aplicacion_dto2], T1.[Dtos_articulo_persona.Tipo_dto2], T1.[Dtos_articulo_persona.Valor_dto2], T1.[Dtos_articulo_persona.Importe_dto2], T1.[Dtos_articulo_persona.Descripcion_dto1], T1.[Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_articulo_persona.Id], 
            T.Fk_persona AS [Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [Dtos_articulo_persona.Fk_articulo], 
            T.Fecha_desde AS [Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM Entities.Dtos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Envases with nine columns. Codigo, Descripcion, Tara, Capacidad, TU1
        /// and TU2 use underscore aliases; Peso_nominal, Tipo_seccion and Fk_articulo_asociado use
        /// bracketed ones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView36()
        {
			// The nine arguments must keep this order. Tara, Capacidad and Peso_nominal sit next
			// to each other, and a misordering among them would go unnoticed if they share a type.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Envases", @"
    SELECT VALUE -- Constructing Envases
        [AgrocoopModel.Store.Envases](T1.Envases_Codigo, T1.Envases_Descripcion, T1.Envases_Tara, T1.Envases_Capacidad, T1.[Envases.Peso_nominal], T1.Envases_TU1, T1.Envases_TU2, T1.[Envases.Tipo_seccion], T1.[Envases.Fk_articulo_asociado])
    FROM (
        SELECT 
            T.Codigo AS Envases_Codigo, 
            T.Descripcion AS Envases_Descripcion, 
            T.Tara AS Envases_Tara, 
            T.Capacidad AS Envases_Capacidad, 
            T.Peso_nominal AS [Envases.Peso_nominal], 
            T.TU1 AS Envases_TU1, 
            T.TU2 AS Envases_TU2, 
            T.Tipo_seccion AS [Envases.Tipo_seccion], 
            T.Fk_articulo_asociado AS [Envases.Fk_articulo_asociado], 
            True AS _from0
        FROM Entities.Envases AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Fac_compra_impuestos with thirteen columns: Id, Serie, Numero, the tax
        /// code, then base, IVA, surcharge and IRPF rates and amounts, the total and
        /// Repercutir_total_documento. GetView42 repeats this column list for
        /// Facturas_venta_impuestos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView37()
        {
			// Each rate column (Valor_) is followed by its amount column (Importe_) in the
			// argument list, and every one of the thirteen arguments reads the T1 alias of the
			// same name.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_impuestos
        [AgrocoopModel.Store.Fac_compra_impuestos](T1.[Fac_compra_impuestos.Id], T1.[Fac_compra_impuestos.Serie], T1.[Fac_compra_impuestos.Numero], T1.[Fac_compra_impuestos.Codigo_impuesto], T1.[Fac_compra_impuestos.Importe_base], T1.[Fac_compra_impuestos.Valor_iva], T1.[Fac_compra_impuestos.Importe_iva], T1.[Fac_compra_impuestos.Valor_recargo], T1.[Fac_compra_impuestos.Importe_recargo], T1.[Fac_compra_impuestos.Valor_irpf], T1.[Fac_compra_impuestos.Importe_irpf], T1.[Fac_compra_impuestos.Importe_total], T1.[Fac_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_impuestos.Id], 
            T.Serie AS [Fac_compra_impuestos.Serie], 
            T.Numero AS [Fac_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Fac_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Fac_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Fac_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Fac_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Fac_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Fac_compra_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Fac_compra_ivas with nineteen columns. The query text is built by
        /// concatenation rather than a single literal, but the result has the same shape as the
        /// other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView38()
        {
			// 2083 is only the starting buffer size. If the appended text is longer, StringBuilder
			// grows on its own, so this number does not need to match the final length exactly.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2083);
			// The \r\n escapes put line breaks into the text, matching the layout of the verbatim
			// literals. The chunks break in the middle of names: "[AgrocoopModel.Store" here joins
			// the next ".Fac_compra_ivas]" to form [AgrocoopModel.Store.Fac_compra_ivas].
			builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_ivas\r\n        [AgrocoopModel.Store");
			// "[Fac_c" ends this chunk and "ompra_ivas.Numero]" starts the next. Editing any piece
			// therefore requires checking its neighbours, so that the joined name stays intact.
			builder.Append(".Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_c");
			builder.Append("ompra_ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Importe");
			builder.Append("_neto], T1.[Fac_compra_ivas.Imp_dto_pp], T1.[Fac_compra_ivas.Imp_dto_esp], T1.[F");
			builder.Append("ac_compra_ivas.Importe_base], T1.[Fac_compra_ivas.Valor_iva], T1.[Fac_compra_iva");
			builder.Append("s.Importe_iva], T1.[Fac_compra_ivas.Valor_recargo], T1.[Fac_compra_ivas.Importe_");
			builder.Append("recargo], T1.[Fac_compra_ivas.Valor_irpf], T1.[Fac_compra_ivas.Importe_irpf], T1");
			builder.Append(".[Fac_compra_ivas.Importe_total], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[F");
			// The argument list continues with Fk_cc_contrapartida and then Importe_base_irpf,
			// which is the nineteenth and final constructor argument.
			builder.Append("ac_compra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], ");
			// This chunk closes the constructor call, opens FROM ( and starts the inner SELECT, so
			// the boundary between the two halves of the query lies inside one Append.
			builder.Append("T1.[Fac_compra_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n          ");
			// The inner aliases begin here. Each must spell exactly what the earlier T1 references
			// name, such as T.Id AS [Fac_compra_ivas.Id].
			builder.Append("  T.Id AS [Fac_compra_ivas.Id], \r\n            T.Serie AS [Fac_compra_ivas.Serie]");
			builder.Append(", \r\n            T.Numero AS [Fac_compra_ivas.Numero], \r\n            T.Codigo_iva");
			builder.Append(" AS [Fac_compra_ivas.Codigo_iva], \r\n            T.Importe_neto AS [Fac_compra_iv");
			builder.Append("as.Importe_neto], \r\n            T.Imp_dto_pp AS [Fac_compra_ivas.Imp_dto_pp], \r\n");
			builder.Append("            T.Imp_dto_esp AS [Fac_compra_ivas.Imp_dto_esp], \r\n            T.Impo");
			builder.Append("rte_base AS [Fac_compra_ivas.Importe_base], \r\n            T.Valor_iva AS [Fac_co");
			builder.Append("mpra_ivas.Valor_iva], \r\n            T.Importe_iva AS [Fac_compra_ivas.Importe_iv");
			builder.Append("a], \r\n            T.Valor_recargo AS [Fac_compra_ivas.Valor_recargo], \r\n        ");
			builder.Append("    T.Importe_recargo AS [Fac_compra_ivas.Importe_recargo], \r\n            T.Valo");
			builder.Append("r_irpf AS [Fac_compra_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Fac_com");
			builder.Append("pra_ivas.Importe_irpf], \r\n            T.Importe_total AS [Fac_compra_ivas.Import");
			builder.Append("e_total], \r\n            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_conta");
			builder.Append("ble], \r\n            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_conta");
			builder.Append("ble], \r\n            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartid");
			builder.Append("a], \r\n            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], \r\n");
			// True AS _from0 is produced here but never passed to the constructor. "AS" at the end
			// of this chunk and " T1" in the next together form the subquery alias.
			builder.Append("            True AS _from0\r\n        FROM Entities.Fac_compra_ivas AS T\r\n    ) AS");
			builder.Append(" T1");
			// The key is a plain literal. Only the query value comes from the builder, and
			// ToString turns the nineteen-column text into a single string.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra_ivas", builder.ToString());
        }
        /// <summary>
        /// Projects Entities.Fac_compra_lineas_impuestos with sixteen columns, covering a line key,
        /// tax code, quantity, value type, tax value, and the base, IVA, surcharge and IRPF fields
        /// ending with Aplicacion_irpf and Importe_total.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView39()
        {
			// 2179 is the starting capacity for the builder, sized to the assembled text. If the
			// text is longer, the buffer expands.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
			// As in GetView38, the chunks break mid-name: "[Agrocoo" here and "pModel.Store..." in
			// the next piece join to form the store type name.
			builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos\r\n        [Agrocoo");
			builder.Append("pModel.Store.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T");
			builder.Append("1.[Fac_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Cod");
			builder.Append("igo_impuesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_");
			builder.Append("impuestos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_");
			builder.Append("compra_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iv");
			builder.Append("a], T1.[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.");
			builder.Append("Importe_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lin");
			builder.Append("eas_impuestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.");
			builder.Append("[Fac_compra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Apli");
			// The constructor argument list ends with Importe_total and FROM ( begins in the same
			// chunk. All sixteen arguments are listed before this point.
			builder.Append("cacion_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n     ");
			// The inner SELECT starts here. Its sixteen aliases mirror the T1 references above,
			// including the lower-case fk_Id_linea kept as written.
			builder.Append("   SELECT \r\n            T.Id AS [Fac_compra_lineas_impuestos.Id], \r\n            ");
			builder.Append("T.fk_Id_linea AS [Fac_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codi");
			builder.Append("go_impuesto AS [Fac_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Ca");
			builder.Append("ntidad AS [Fac_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS ");
			builder.Append("[Fac_compra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Fac");
			builder.Append("_compra_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Fac_c");
			builder.Append("ompra_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Fac_compra_");
			builder.Append("lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Fac_compra_lineas_im");
			builder.Append("puestos.Valor_iva], \r\n            T.Importe_iva AS [Fac_compra_lineas_impuestos.");
			builder.Append("Importe_iva], \r\n            T.Valor_recargo AS [Fac_compra_lineas_impuestos.Valo");
			builder.Append("r_recargo], \r\n            T.Importe_recargo AS [Fac_compra_lineas_impuestos.Impo");
			builder.Append("rte_recargo], \r\n            T.Valor_irpf AS [Fac_compra_lineas_impuestos.Valor_i");
			builder.Append("rpf], \r\n            T.Importe_irpf AS [Fac_compra_lineas_impuestos.Importe_irpf]");
			builder.Append(", \r\n            T.Aplicacion_irpf AS [Fac_compra_lineas_impuestos.Aplicacion_irp");
			builder.Append("f], \r\n            T.Importe_total AS [Fac_compra_lineas_impuestos.Importe_total]");
			// The entity set name is split across chunks: "Entities.Fac_compra_lineas_impuesto"
			// here and "s AS T" next make Entities.Fac_compra_lineas_impuestos AS T.
			builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.Fac_compra_lineas_impuesto");
			builder.Append("s AS T\r\n    ) AS T1");
			// The returned key names the same entity set as the FROM clause, so the store set and
			// its source conceptual set correspond by name.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Projects Entities.Fac_compra_lineas_lotes with nine columns: Id, the line key,
        /// warehouse, lot, lot label, lot cost price, quantity, and the two Pmp values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView40()
        {
			// Pmp and Pmp_lote are adjacent arguments. Their order must follow the store type,
			// because positional construction would accept them swapped if they share a type.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra_lineas_lotes", @"
    SELECT VALUE -- Constructing Fac_compra_lineas_lotes
        [AgrocoopModel.Store.Fac_compra_lineas_lotes](T1.[Fac_compra_lineas_lotes.Id], T1.[Fac_compra_lineas_lotes.fk_Id_linea], T1.[Fac_compra_lineas_lotes.Almacen], T1.[Fac_compra_lineas_lotes.Lote], T1.[Fac_compra_lineas_lotes.Lote_etiqueta], T1.[Fac_compra_lineas_lotes.Precio_coste_lote], T1.[Fac_compra_lineas_lotes.Cantidad], T1.[Fac_compra_lineas_lotes.Pmp], T1.[Fac_compra_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas_lotes.Id], 
            T.fk_Id_linea AS [Fac_compra_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Fac_compra_lineas_lotes.Almacen], 
            T.Lote AS [Fac_compra_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Fac_compra_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Fac_compra_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Fac_compra_lineas_lotes.Cantidad], 
            T.Pmp AS [Fac_compra_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Fac_compra_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM Entities.Fac_compra_lineas_lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Fac_compra_repartos with five columns. Most names are lower-case (id,
        /// fk_codigo_reparto, importe, fk_linea) and Porcentaje is capitalised; the case is kept
        /// exactly in both the aliases and the references.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView41()
        {
			// The five constructor arguments follow the order id, fk_codigo_reparto, importe,
			// fk_linea, Porcentaje. Any rename must change the inner alias and the T1 reference
			// together.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Fac_compra_repartos", @"
    SELECT VALUE -- Constructing Fac_compra_repartos
        [AgrocoopModel.Store.Fac_compra_repartos](T1.[Fac_compra_repartos.id], T1.[Fac_compra_repartos.fk_codigo_reparto], T1.[Fac_compra_repartos.importe], T1.[Fac_compra_repartos.fk_linea], T1.[Fac_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Fac_compra_repartos.id], 
            T.fk_codigo_reparto AS [Fac_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Fac_compra_repartos.importe], 
            T.fk_linea AS [Fac_compra_repartos.fk_linea], 
            T.Porcentaje AS [Fac_compra_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Fac_compra_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Projects Entities.Facturas_venta_impuestos with the same thirteen-column layout as
        /// GetView37, Id through Repercutir_total_documento.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView42()
        {
			// Only the set, type and alias prefixes differ from GetView37. A change to one of the
			// two views' column lists does not carry over to the other, because each query text is
			// separate.
			return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Facturas_venta_impuestos", @"
    SELECT VALUE -- Constructing Facturas_venta_impuestos
        [AgrocoopModel.Store.Facturas_venta_impuestos](T1.[Facturas_venta_impuestos.Id], T1.[Facturas_venta_impuestos.Serie], T1.[Facturas_venta_impuestos.Numero], T1.[Facturas_venta_impuestos.Codigo_impuesto], T1.[Facturas_venta_impuestos.Importe_base], T1.[Facturas_venta_impuestos.Valor_iva], T1.[Facturas_venta_impuestos.Importe_iva], T1.[Facturas_venta_impuestos.Valor_recargo], T1.[Facturas_venta_impuestos.Importe_recargo], T1.[Facturas_venta_impuestos.Valor_irpf], T1.[Facturas_venta_impuestos.Importe_irpf], T1.[Facturas_venta_impuestos.Importe_total], T1.[Facturas_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_impuestos.Id], 
            T.Serie AS [Facturas_venta_impuestos.Serie], 
            T.Numero AS [Facturas_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Facturas_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Facturas_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Facturas_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Facturas_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Facturas_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM Entities.Facturas_venta_impuestos AS T
    ) AS T1");
        }
    }
}
