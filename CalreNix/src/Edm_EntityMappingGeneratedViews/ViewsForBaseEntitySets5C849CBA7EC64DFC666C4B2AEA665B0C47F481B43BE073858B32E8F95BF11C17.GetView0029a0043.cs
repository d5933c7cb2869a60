/*
 * Supplies fifteen Entity SQL mapping views, GetView29 through GetView43, for the
 * EntityViewContainer base class in System.Data.Mapping, each as a private method returning a pair
 * of store extent name and query text. Every query reads one entity set in Entities with no filter
 * and builds one row of the matching SolrelorModel.Store type per entity. Thirteen methods return
 * a single verbatim literal, while GetView38 and GetView39 assemble the same shape of query from
 * StringBuilder fragments. The class holds no fields, so the methods share no state, need no call
 * order and return a freshly built pair on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Each GetViewN returns the pair that EntityViewContainer hands to Entity Framework. The
        /// key names a table set in SolrelorModelStoreContainer. The value is an Entity SQL query
        /// that builds that table's rows from the entity set of the same name in Entities. The key
        /// must spell the store extent exactly, or the view is not matched to its table.
        /// </summary>
        private KeyValuePair<string, string> GetView29()
        {
            // The inner SELECT renames each entity property to an alias and adds a constant True
            // column named _from0, which the outer projection never passes on. The outer SELECT
            // VALUE then calls the store type's constructor with T1's aliases. Two alias forms
            // appear: Codigo becomes the plain Conceptos_Codigo, while Debe_haber becomes
            // [Conceptos.Debe_haber], bracketed because Entity SQL needs brackets around a dotted
            // identifier. Each column thus appears three times, as T.Codigo, as its alias and as
            // T1's argument, and a rename must change all three together.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Conceptos", @"
    SELECT VALUE -- Constructing Conceptos
        [SolrelorModel.Store.Conceptos](T1.Conceptos_Codigo, T1.Conceptos_Descripcion, T1.[Conceptos.Debe_haber])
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
        /// Builds Control_importaciones_N43 rows with twelve columns, all using the bracketed
        /// dotted alias form.
        /// </summary>
        private KeyValuePair<string, string> GetView30()
        {
            // In this file the plain underscore alias appears only where neither the set name nor
            // the column name holds an underscore, so every alias here, even Codigo, takes the
            // [Control_importaciones_N43.X] form.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Control_importaciones_N43", @"
    SELECT VALUE -- Constructing Control_importaciones_N43
        [SolrelorModel.Store.Control_importaciones_N43](T1.[Control_importaciones_N43.Codigo], T1.[Control_importaciones_N43.Entidad], T1.[Control_importaciones_N43.Oficina], T1.[Control_importaciones_N43.Numero_cuenta], T1.[Control_importaciones_N43.Fecha_inicial_periodo], T1.[Control_importaciones_N43.Fecha_final_periodo], T1.[Control_importaciones_N43.Importe_inicial], T1.[Control_importaciones_N43.Clase_divisa], T1.[Control_importaciones_N43.Codigo_modalidad], T1.[Control_importaciones_N43.Nombre_abreviado], T1.[Control_importaciones_N43.Codigo_cliente], T1.[Control_importaciones_N43.Debe_haber])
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
        /// Builds Denom_origen_sellos rows with nine columns, from Id through aux_codigo.
        /// </summary>
        private KeyValuePair<string, string> GetView31()
        {
            // The lower-case aux_codigo is kept exactly as written in the source property, the
            // alias and the constructor argument, so all three still name the same column.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Denom_origen_sellos", @"
    SELECT VALUE -- Constructing Denom_origen_sellos
        [SolrelorModel.Store.Denom_origen_sellos](T1.[Denom_origen_sellos.Id], T1.[Denom_origen_sellos.Fk_Do], T1.[Denom_origen_sellos.Serie], T1.[Denom_origen_sellos.Descripcion], T1.[Denom_origen_sellos.Fecha], T1.[Denom_origen_sellos.Numero_desde], T1.[Denom_origen_sellos.Numero_hasta], T1.[Denom_origen_sellos.Ultimo_numero], T1.[Denom_origen_sellos.aux_codigo])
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
        /// Builds Divisas rows with nine columns, mixing both alias forms in one query.
        /// </summary>
        private KeyValuePair<string, string> GetView32()
        {
            // Codigo, Descripcion and ISO4217 have no underscore and get plain aliases such as
            // Divisas_ISO4217; the other six, like Descripcion_breve, get bracketed dotted
            // aliases, and the outer list must repeat each in the same form.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Divisas", @"
    SELECT VALUE -- Constructing Divisas
        [SolrelorModel.Store.Divisas](T1.Divisas_Codigo, T1.Divisas_Descripcion, T1.[Divisas.Descripcion_breve], T1.[Divisas.Decimales_precio], T1.[Divisas.Decimales_importes], T1.[Divisas.Decimales_total_doc], T1.[Divisas.Aux_codigo], T1.[Divisas.Decimales_pvp], T1.Divisas_ISO4217)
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
        /// Builds Divisas_cambios rows from four columns: two foreign-key columns, a start date and
        /// the rate.
        /// </summary>
        private KeyValuePair<string, string> GetView33()
        {
            // With no Id column, this view has the fewest columns in the file after Conceptos, and
            // each entity still maps to exactly one store row since no join or filter is used.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Divisas_cambios", @"
    SELECT VALUE -- Constructing Divisas_cambios
        [SolrelorModel.Store.Divisas_cambios](T1.[Divisas_cambios.Fk_divisa_origen], T1.[Divisas_cambios.Fk_divisa_destino], T1.[Divisas_cambios.Desde_fecha], T1.[Divisas_cambios.Cambio])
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
        /// Builds Documentacion_tipos rows with four columns, all aliased in the dotted form.
        /// </summary>
        private KeyValuePair<string, string> GetView34()
        {
            // The constructor takes its arguments by position, so Codigo, Descripcion, Desc_corta
            // and Mostrar_ficha_tecnica must stay in the store type's declared order.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Documentacion_tipos", @"
    SELECT VALUE -- Constructing Documentacion_tipos
        [SolrelorModel.Store.Documentacion_tipos](T1.[Documentacion_tipos.Codigo], T1.[Documentacion_tipos.Descripcion], T1.[Documentacion_tipos.Desc_corta], T1.[Documentacion_tipos.Mostrar_ficha_tecnica])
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
        /// Builds Dtos_articulo_persona rows with fourteen columns, the longest single-literal view
        /// here.
        /// </summary>
        private KeyValuePair<string, string> GetView35()
        {
            // Aplicacion_dto2 sits between Importe_dto1 and Tipo_dto2, and both Descripcion
            // columns come last; since the constructor is positional, this order must be kept
            // rather than regrouped by discount.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_articulo_persona
        [SolrelorModel.Store.Dtos_articulo_persona](T1.[Dtos_articulo_persona.Id], T1.[Dtos_articulo_persona.Fk_persona], T1.[Dtos_articulo_persona.Fk_articulo], T1.[Dtos_articulo_persona.Fecha_desde], T1.[Dtos_articulo_persona.Fecha_hasta], T1.[Dtos_articulo_persona.Tipo_dto1], T1.[Dtos_articulo_persona.Valor_dto1], T1.[Dtos_articulo_persona.Importe_dto1], T1.[Dtos_articulo_persona.Aplicacion_dto2], T1.[Dtos_articulo_persona.Tipo_dto2], T1.[Dtos_articulo_persona.Valor_dto2], T1.[Dtos_articulo_persona.Importe_dto2], T1.[Dtos_articulo_persona.Descripcion_dto1], T1.[Dtos_articulo_persona.Descripcion_dto2])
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
        /// Builds Envases rows with eight columns.
        /// </summary>
        private KeyValuePair<string, string> GetView36()
        {
            // Six columns (Codigo, Descripcion, Tara, Capacidad, TU1, TU2) take plain aliases and
            // two (Peso_nominal, Tipo_seccion) take dotted ones, so the outer list interleaves
            // both forms in positional order.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Envases", @"
    SELECT VALUE -- Constructing Envases
        [SolrelorModel.Store.Envases](T1.Envases_Codigo, T1.Envases_Descripcion, T1.Envases_Tara, T1.Envases_Capacidad, T1.[Envases.Peso_nominal], T1.Envases_TU1, T1.Envases_TU2, T1.[Envases.Tipo_seccion])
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
        /// Builds Fac_compra_impuestos rows with thirteen columns, the same column list GetView42
        /// uses for Facturas_venta_impuestos.
        /// </summary>
        private KeyValuePair<string, string> GetView37()
        {
            // Only the set name and alias prefix differ from GetView42, so a column added to one
            // of the two tables needs its own edit in the other view.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Fac_compra_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_impuestos
        [SolrelorModel.Store.Fac_compra_impuestos](T1.[Fac_compra_impuestos.Id], T1.[Fac_compra_impuestos.Serie], T1.[Fac_compra_impuestos.Numero], T1.[Fac_compra_impuestos.Codigo_impuesto], T1.[Fac_compra_impuestos.Importe_base], T1.[Fac_compra_impuestos.Valor_iva], T1.[Fac_compra_impuestos.Importe_iva], T1.[Fac_compra_impuestos.Valor_recargo], T1.[Fac_compra_impuestos.Importe_recargo], T1.[Fac_compra_impuestos.Valor_irpf], T1.[Fac_compra_impuestos.Importe_irpf], T1.[Fac_compra_impuestos.Importe_total], T1.[Fac_compra_impuestos.Repercutir_total_documento])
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
        /// Builds the Fac_compra_ivas view with the same inner and outer SELECT shape as the
        /// literal views, but assembles the text piece by piece in a StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView38()
        {
            // The number is only the initial capacity; StringBuilder grows if the appended text is
            // longer, so it affects allocation and not the resulting query.
            StringBuilder builder = new StringBuilder(2083);
            // The Entity SQL line comment after the double dash ends at the newline inside this
            // fragment, which keeps the store type name on the next line as live query text.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_ivas
        [SolrelorModel.Store");
            // Fragments break in the middle of identifiers, as "[Fac_c" here joins
            // "ompra_ivas.Numero]" next, so only the full concatenation is a valid query and no
            // fragment can be edited on its own.
            builder.Append(@".Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_c");
            builder.Append(@"ompra_ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Importe");
            builder.Append(@"_neto], T1.[Fac_compra_ivas.Imp_dto_pp], T1.[Fac_compra_ivas.Imp_dto_esp], T1.[F");
            builder.Append(@"ac_compra_ivas.Importe_base], T1.[Fac_compra_ivas.Valor_iva], T1.[Fac_compra_iva");
            builder.Append(@"s.Importe_iva], T1.[Fac_compra_ivas.Valor_recargo], T1.[Fac_compra_ivas.Importe_");
            builder.Append(@"recargo], T1.[Fac_compra_ivas.Valor_irpf], T1.[Fac_compra_ivas.Importe_irpf], T1");
            builder.Append(@".[Fac_compra_ivas.Importe_total], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[F");
            builder.Append(@"ac_compra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], ");
            // The closing parenthesis ends a nineteen-argument constructor call; the inner SELECT
            // that follows must yield an alias for each of those arguments.
            builder.Append(@"T1.[Fac_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            ");
            // The inner SELECT starts here, renaming each Entities.Fac_compra_ivas property to its
            // dotted alias.
            builder.Append(@"T.Id AS [Fac_compra_ivas.Id], 
            T.Serie AS [Fac_compra_ivas.Serie]");
            builder.Append(@", 
            T.Numero AS [Fac_compra_ivas.Numero], 
            T.Codigo_iva");
            builder.Append(@" AS [Fac_compra_ivas.Codigo_iva], 
            T.Importe_neto AS [Fac_compra_iv");
            builder.Append(@"as.Importe_neto], 
            T.Imp_dto_pp AS [Fac_compra_ivas.Imp_dto_pp], 
");
            // This fragment begins with the indentation left over from the previous one;
            // whitespace between tokens does not matter in Entity SQL, so such splits change
            // nothing.
            builder.Append(@"            T.Imp_dto_esp AS [Fac_compra_ivas.Imp_dto_esp], 
            T.Impo");
            builder.Append(@"rte_base AS [Fac_compra_ivas.Importe_base], 
            T.Valor_iva AS [Fac_co");
            builder.Append(@"mpra_ivas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_ivas.Importe_iv");
            builder.Append(@"a], 
            T.Valor_recargo AS [Fac_compra_ivas.Valor_recargo], 
        ");
            builder.Append(@"    T.Importe_recargo AS [Fac_compra_ivas.Importe_recargo], 
            T.Valo");
            builder.Append(@"r_irpf AS [Fac_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Fac_com");
            builder.Append(@"pra_ivas.Importe_irpf], 
            T.Importe_total AS [Fac_compra_ivas.Import");
            // Valor_iva_contable, Importe_iva_contable and Fk_cc_contrapartida are the three
            // columns Fac_compra_ivas has beyond Facturas_venta_ivas, placed just before
            // Importe_base_irpf.
            builder.Append(@"e_total], 
            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_conta");
            builder.Append(@"ble], 
            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_conta");
            builder.Append(@"ble], 
            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartid");
            builder.Append(@"a], 
            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], 
");
            // The constant _from0 column closes the inner list, followed by the single source set
            // with no filter.
            builder.Append(@"            True AS _from0
        FROM Entities.Fac_compra_ivas AS T
    ) AS");
            // The leading space keeps AS and T1 as separate tokens; without it the text would end
            // in "AST1".
            builder.Append(@" T1");
            // The key is a plain literal while only the query text is built, and it must name the
            // same extent as the store type constructed above.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Fac_compra_ivas", builder.ToString());
        }
        /// <summary>
        /// Builds the Fac_compra_lineas_impuestos view through StringBuilder fragments, in the same
        /// way as GetView38.
        /// </summary>
        private KeyValuePair<string, string> GetView39()
        {
            // Initial capacity only, as in GetView38; a longer query still builds correctly.
            StringBuilder builder = new StringBuilder(2179);
            // The store type name is split across this fragment and the next, so "Solrelo" and
            // "rModel.Store" must stay adjacent.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos
        [Solrelo");
            builder.Append(@"rModel.Store.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T");
            builder.Append(@"1.[Fac_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Cod");
            builder.Append(@"igo_impuesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_");
            builder.Append(@"impuestos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_");
            builder.Append(@"compra_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iv");
            builder.Append(@"a], T1.[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.");
            builder.Append(@"Importe_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lin");
            builder.Append(@"eas_impuestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.");
            builder.Append(@"[Fac_compra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Apli");
            // Sixteen constructor arguments end here, from Id through Importe_total, with
            // Aplicacion_irpf placed just before the total.
            builder.Append(@"cacion_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])
    FROM (
     ");
            builder.Append(@"   SELECT 
            T.Id AS [Fac_compra_lineas_impuestos.Id], 
            ");
            // fk_Id_linea keeps its lower-case prefix in both the source property and the alias,
            // matching the spelling used in the outer list.
            builder.Append(@"T.fk_Id_linea AS [Fac_compra_lineas_impuestos.fk_Id_linea], 
            T.Codi");
            builder.Append(@"go_impuesto AS [Fac_compra_lineas_impuestos.Codigo_impuesto], 
            T.Ca");
            builder.Append(@"ntidad AS [Fac_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS ");
            builder.Append(@"[Fac_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Fac");
            builder.Append(@"_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Fac_c");
            builder.Append(@"ompra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Fac_compra_");
            builder.Append(@"lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Fac_compra_lineas_im");
            builder.Append(@"puestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas_impuestos.");
            builder.Append(@"Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas_impuestos.Valo");
            builder.Append(@"r_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas_impuestos.Impo");
            builder.Append(@"rte_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas_impuestos.Valor_i");
            builder.Append(@"rpf], 
            T.Importe_irpf AS [Fac_compra_lineas_impuestos.Importe_irpf]");
            builder.Append(@", 
            T.Aplicacion_irpf AS [Fac_compra_lineas_impuestos.Aplicacion_irp");
            builder.Append(@"f], 
            T.Importe_total AS [Fac_compra_lineas_impuestos.Importe_total]");
            // The source set name "Fac_compra_lineas_impuesto" is completed by the "s" starting
            // the next fragment; dropping either piece would name a set that Entities does not
            // hold.
            builder.Append(@", 
            True AS _from0
        FROM Entities.Fac_compra_lineas_impuesto");
            builder.Append(@"s AS T
    ) AS T1");
            // The key spells the full extent name Fac_compra_lineas_impuestos, matching the store
            // type the query constructs.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Fac_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Builds Fac_compra_lineas_lotes rows with nine columns, linked by fk_Id_linea like the
        /// lineas_impuestos view.
        /// </summary>
        private KeyValuePair<string, string> GetView40()
        {
            // Pmp and Pmp_lote are separate columns, each with its own alias, passed in that order
            // after Cantidad.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Fac_compra_lineas_lotes", @"
    SELECT VALUE -- Constructing Fac_compra_lineas_lotes
        [SolrelorModel.Store.Fac_compra_lineas_lotes](T1.[Fac_compra_lineas_lotes.Id], T1.[Fac_compra_lineas_lotes.fk_Id_linea], T1.[Fac_compra_lineas_lotes.Almacen], T1.[Fac_compra_lineas_lotes.Lote], T1.[Fac_compra_lineas_lotes.Lote_etiqueta], T1.[Fac_compra_lineas_lotes.Precio_coste_lote], T1.[Fac_compra_lineas_lotes.Cantidad], T1.[Fac_compra_lineas_lotes.Pmp], T1.[Fac_compra_lineas_lotes.Pmp_lote])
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
        /// Builds Fac_compra_repartos rows with five columns.
        /// </summary>
        private KeyValuePair<string, string> GetView41()
        {
            // Lower-case names id, fk_codigo_reparto, importe and fk_linea sit next to the
            // capitalised Porcentaje; each is repeated in the same spelling in its source, alias
            // and argument.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Fac_compra_repartos", @"
    SELECT VALUE -- Constructing Fac_compra_repartos
        [SolrelorModel.Store.Fac_compra_repartos](T1.[Fac_compra_repartos.id], T1.[Fac_compra_repartos.fk_codigo_reparto], T1.[Fac_compra_repartos.importe], T1.[Fac_compra_repartos.fk_linea], T1.[Fac_compra_repartos.Porcentaje])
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
        /// Builds Facturas_venta_impuestos rows with thirteen columns, the same list and order as
        /// GetView37.
        /// </summary>
        private KeyValuePair<string, string> GetView42()
        {
            // Repercutir_total_documento is the last constructor argument, as in the purchase-side
            // view.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Facturas_venta_impuestos", @"
    SELECT VALUE -- Constructing Facturas_venta_impuestos
        [SolrelorModel.Store.Facturas_venta_impuestos](T1.[Facturas_venta_impuestos.Id], T1.[Facturas_venta_impuestos.Serie], T1.[Facturas_venta_impuestos.Numero], T1.[Facturas_venta_impuestos.Codigo_impuesto], T1.[Facturas_venta_impuestos.Importe_base], T1.[Facturas_venta_impuestos.Valor_iva], T1.[Facturas_venta_impuestos.Importe_iva], T1.[Facturas_venta_impuestos.Valor_recargo], T1.[Facturas_venta_impuestos.Importe_recargo], T1.[Facturas_venta_impuestos.Valor_irpf], T1.[Facturas_venta_impuestos.Importe_irpf], T1.[Facturas_venta_impuestos.Importe_total], T1.[Facturas_venta_impuestos.Repercutir_total_documento])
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
        /// Builds Facturas_venta_ivas rows with sixteen columns as a single literal, although its
        /// purchase-side counterpart GetView38 is assembled from fragments.
        /// </summary>
        private KeyValuePair<string, string> GetView43()
        {
            // Compared with Fac_compra_ivas, this list lacks the three contable and contrapartida
            // columns, so Importe_base_irpf directly follows Importe_total.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Facturas_venta_ivas", @"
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
    }
}
