/*
 * Supplies fifteen fixed mapping views, numbered 29 through 43. Each one pairs the name of a store
 * entity set in AgrocoopModelStoreContainer with an Entity SQL query that rebuilds that set's
 * store rows from the matching conceptual set under Entities. Every query has the same two-level
 * shape. An inner SELECT reads each property of Entities.X under an alias and adds a constant True
 * column named _from0, and an outer SELECT VALUE passes the aliased columns, in order, to the
 * AgrocoopModel.Store.X type constructor. The methods take no arguments and share no state, so
 * call order does not matter and each call returns the same literal pair. They belong to a partial
 * EntityViewContainer class and are private, so only code in this class can reach them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the Conceptos view, the smallest here with three properties. The inner select
        /// yields four columns (Codigo, Descripcion, Debe_haber and _from0), and the constructor
        /// consumes only the first three, so _from0 never reaches the store row.
        /// </summary>
        private KeyValuePair<string, string> GetView29()
        {
            // The key is the container-qualified set name and the value is a verbatim string, so
            // its line breaks are kept and any double quote inside would have to be doubled.
            // Aliases come in two spellings: Conceptos_Codigo is a plain identifier, while
            // Conceptos.Debe_haber contains a dot and so needs square brackets. Whichever spelling
            // an inner alias uses, the outer reference must repeat it exactly.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Conceptos", @"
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
        /// Maps all twelve properties of Control_importaciones_N43 with no filter or join. Each
        /// conceptual row therefore yields exactly one store row, and an empty
        /// Entities.Control_importaciones_N43 yields an empty view.
        /// </summary>
        private KeyValuePair<string, string> GetView30()
        {
            // Every alias here is bracketed because each contains a dot. Constructor arguments
            // bind by position, so the order from Codigo through Debe_haber has to follow the
            // store type's property order. Swapping two aliases of the same type, such as the two
            // period dates, would put each date into the other's property.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Control_importaciones_N43", @"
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
        /// Exposes nine properties of Denom_origen_sellos, from Id to aux_codigo. The inner select
        /// therefore has ten columns once _from0 is counted.
        /// </summary>
        private KeyValuePair<string, string> GetView31()
        {
            // The text after -- on the first query line is an Entity SQL comment, so editing it
            // leaves the query unchanged. The lowercase aux_codigo is spelled the same way in the
            // source property, the alias and the outer reference, and those three spellings must
            // stay identical.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Denom_origen_sellos", @"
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
        /// Passes nine properties of Divisas through unchanged, including the four whose names
        /// begin with Decimales_. The view does no rounding or conversion of any value.
        /// </summary>
        private KeyValuePair<string, string> GetView32()
        {
            // Codigo, Descripcion and ISO4217 use underscore aliases, while the other six use
            // bracketed dotted aliases. The mix works as long as each outer reference matches its
            // inner alias; for example, the ninth argument T1.Divisas_ISO4217 reads T.ISO4217.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Divisas", @"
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
        /// Builds the four-column Divisas_cambios view from Fk_divisa_origen, Fk_divisa_destino,
        /// Desde_fecha and Cambio, copied straight from the conceptual set with nothing computed.
        /// </summary>
        private KeyValuePair<string, string> GetView33()
        {
            // SELECT VALUE returns the constructed Divisas_cambios values themselves, not
            // one-column rows wrapping them. A plain SELECT would give a row type that does not
            // match the store type.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Divisas_cambios", @"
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
        /// Documentacion_tipos has four properties. The inner select projects them plus _from0,
        /// giving five columns, and the outer constructor takes the first four by alias.
        /// </summary>
        private KeyValuePair<string, string> GetView34()
        {
            // Mostrar_ficha_tecnica is passed through like the other columns. There is no WHERE
            // clause, so no rows are filtered on it or on any other value.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Documentacion_tipos", @"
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
        /// Maps fourteen properties of Dtos_articulo_persona, including both the dto1 and dto2
        /// column groups. The view copies each group as stored and never combines them.
        /// </summary>
        private KeyValuePair<string, string> GetView35()
        {
            // Descripcion_dto1 and Descripcion_dto2 come last, after Importe_dto2, instead of
            // sitting beside their groups. Because arguments bind by position, this order must
            // stay in step with the store type's declared properties.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Dtos_articulo_persona", @"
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
        /// Maps eight properties of Envases, from Codigo to Tipo_seccion, one store row per
        /// conceptual row.
        /// </summary>
        private KeyValuePair<string, string> GetView36()
        {
            // Six columns use underscore aliases such as Envases_TU1, and Peso_nominal and
            // Tipo_seccion use bracketed dotted ones. When adding a column, pick either spelling,
            // but use it identically in both the inner and outer select.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Envases", @"
    SELECT VALUE -- Constructing Envases
        [AgrocoopModel.Store.Envases](T1.Envases_Codigo, T1.Envases_Descripcion, T1.Envases_Tara, T1.Envases_Capacidad, T1.[Envases.Peso_nominal], T1.Envases_TU1, T1.Envases_TU2, T1.[Envases.Tipo_seccion])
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
            True AS _from0
        FROM Entities.Envases AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps thirteen properties of Fac_compra_impuestos. GetView42 has the same shape, with the
        /// same thirteen property names in the same order; only the set names differ, so a change
        /// to one is worth checking against the other.
        /// </summary>
        private KeyValuePair<string, string> GetView37()
        {
            // Serie and Numero are copied as separate columns and are not joined to any other set
            // here. Repercutir_total_documento is the thirteenth argument, and it is passed
            // through like the amounts.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_impuestos", @"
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
        /// Builds the largest view here, with nineteen properties. Compared with
        /// Facturas_venta_ivas in GetView43, it adds Valor_iva_contable, Importe_iva_contable and
        /// Fk_cc_contrapartida. Both views end with Importe_base_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView38()
        {
            // The inner select produces twenty columns: nineteen properties plus _from0. The
            // constructor list must name exactly the nineteen properties, in order; one missing or
            // extra argument would no longer match the store type's arity.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_ivas", @"
    SELECT VALUE -- Constructing Fac_compra_ivas
        [AgrocoopModel.Store.Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_compra_ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Importe_neto], T1.[Fac_compra_ivas.Imp_dto_pp], T1.[Fac_compra_ivas.Imp_dto_esp], T1.[Fac_compra_ivas.Importe_base], T1.[Fac_compra_ivas.Valor_iva], T1.[Fac_compra_ivas.Importe_iva], T1.[Fac_compra_ivas.Valor_recargo], T1.[Fac_compra_ivas.Importe_recargo], T1.[Fac_compra_ivas.Valor_irpf], T1.[Fac_compra_ivas.Importe_irpf], T1.[Fac_compra_ivas.Importe_total], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[Fac_compra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], T1.[Fac_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_ivas.Id], 
            T.Serie AS [Fac_compra_ivas.Serie], 
            T.Numero AS [Fac_compra_ivas.Numero], 
            T.Codigo_iva AS [Fac_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Fac_compra_ivas.Importe_neto], 
            T.Imp_dto_pp AS [Fac_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Fac_compra_ivas.Importe_base], 
            T.Valor_iva AS [Fac_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Fac_compra_ivas.Importe_total], 
            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_contable], 
            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_contable], 
            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartida], 
            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Fac_compra_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps sixteen properties of Fac_compra_lineas_impuestos. Unlike the document-level tax
        /// views, this set references fk_Id_linea and has no Serie or Numero columns.
        /// </summary>
        private KeyValuePair<string, string> GetView39()
        {
            // Codigo_impuesto and Codigo_iva appear together in each row, with Aplicacion_irpf
            // placed before Importe_total. The outer list follows that same order.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_lineas_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos
        [AgrocoopModel.Store.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T1.[Fac_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Codigo_impuesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_impuestos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_compra_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iva], T1.[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.Importe_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lineas_impuestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.[Fac_compra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Aplicacion_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Fac_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Fac_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Fac_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Fac_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Fac_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Fac_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Fac_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Fac_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Fac_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Fac_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Fac_compra_lineas_impuestos AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps nine properties of Fac_compra_lineas_lotes, including Precio_coste_lote, Pmp and
        /// Pmp_lote, copied as stored with no averaging done in the view.
        /// </summary>
        private KeyValuePair<string, string> GetView40()
        {
            // Like GetView39, this set references fk_Id_linea with a lowercase prefix. The alias
            // keeps that exact spelling, and the outer reference repeats it.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_lineas_lotes", @"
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
        /// Builds the five-column Fac_compra_repartos view. Four of its property names are
        /// lowercase (id, fk_codigo_reparto, importe, fk_linea), while Porcentaje is capitalised.
        /// </summary>
        private KeyValuePair<string, string> GetView41()
        {
            // Each alias copies the source property's casing as it stands, for example
            // [Fac_compra_repartos.id]. The outer references repeat those aliases verbatim, so any
            // renaming has to touch both places.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Fac_compra_repartos", @"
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
        /// Maps thirteen properties of Facturas_venta_impuestos. Its column list matches GetView37
        /// name for name and in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView42()
        {
            // The inner select has fourteen columns counting _from0, and the outer constructor
            // takes thirteen of them.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Facturas_venta_impuestos", @"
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

        /// <summary>
        /// The last view in this range, mapping sixteen properties of Facturas_venta_ivas. It is
        /// the sales-side counterpart of GetView38 without the three accounting columns.
        /// </summary>
        private KeyValuePair<string, string> GetView43()
        {
            // Importe_base_irpf is the sixteenth argument, placed after Importe_total, as in
            // GetView38. This position must match the store type because the constructor binds
            // arguments by order, not by name.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Facturas_venta_ivas", @"
    SELECT VALUE -- Constructing Facturas_venta_ivas
        [AgrocoopModel.Store.Facturas_venta_ivas](T1.[Facturas_venta_ivas.Id], T1.[Facturas_venta_ivas.Serie], T1.[Facturas_venta_ivas.Numero], T1.[Facturas_venta_ivas.Codigo_iva], T1.[Facturas_venta_ivas.Importe_neto], T1.[Facturas_venta_ivas.Imp_dto_pp], T1.[Facturas_venta_ivas.Imp_dto_esp], T1.[Facturas_venta_ivas.Importe_base], T1.[Facturas_venta_ivas.Valor_iva], T1.[Facturas_venta_ivas.Importe_iva], T1.[Facturas_venta_ivas.Valor_recargo], T1.[Facturas_venta_ivas.Importe_recargo], T1.[Facturas_venta_ivas.Valor_irpf], T1.[Facturas_venta_ivas.Importe_irpf], T1.[Facturas_venta_ivas.Importe_total], T1.[Facturas_venta_ivas.Importe_base_irpf])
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
    }
}
