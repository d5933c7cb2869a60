/*
 * Supplies Entity Framework with ready-made mapping views for fifteen entity sets, from
 * Denom_origen_sellos through Facturas_venta_lineas_lotes, as part of a partial class deriving
 * from EntityViewContainer. Each GetViewNNN method stands alone and shares no state. It returns a
 * pair whose key is the conceptual extent, written Entities.SetName. Its value is an Entity SQL
 * query that reads the matching table in AgrocoopModelStoreContainer and rebuilds AgrocoopModel
 * entities from the rows. Every query has two layers: an inner SELECT that renames store columns
 * to aliases, and an outer SELECT VALUE that passes those aliases to the entity type's
 * constructor. Three methods build that text in a StringBuilder, and the rest return one verbatim
 * literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView453()
        {
            // The inner SELECT aliases each store column T.X as [Denom_origen_sellos.X]; the
            // brackets are needed because the alias contains a dot. The outer SELECT VALUE then
            // calls the AgrocoopModel.Denom_origen_sellos constructor with nine T1 references.
            // Entity SQL type constructors take their arguments by position, in the order of the
            // type's properties, so the list must keep that order. Swapping two arguments binds
            // values to the wrong properties or fails the type check. The leading newline and
            // indentation inside the verbatim string are only whitespace to the Entity SQL parser.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Denom_origen_sellos",
            	@"
    SELECT VALUE -- Constructing Denom_origen_sellos
        [AgrocoopModel.Denom_origen_sellos](T1.[Denom_origen_sellos.Id], T1.[Denom_origen_sellos.Fk_Do], T1.[Denom_origen_sellos.Serie], T1.[Denom_origen_sellos.Descripcion], T1.[Denom_origen_sellos.Fecha], T1.[Denom_origen_sellos.Numero_desde], T1.[Denom_origen_sellos.Numero_hasta], T1.[Denom_origen_sellos.Ultimo_numero], T1.[Denom_origen_sellos.aux_codigo])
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
        FROM AgrocoopModelStoreContainer.Denom_origen_sellos AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView454()
        {
            // The set is Divisas, but the type constructed is AgrocoopModel.Divisa, so the key and
            // the constructor name differ. Aliases come in two spellings here. Codigo, Descripcion
            // and ISO4217 become Divisa_Codigo, Divisa_Descripcion and Divisa_ISO4217, which need
            // no brackets. The other six columns become bracketed [Divisa.X] names. The outer
            // argument list must spell each alias exactly as the inner SELECT does, so renaming
            // one side alone leaves a reference that cannot be resolved.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Divisas",
            	@"
    SELECT VALUE -- Constructing Divisas
        [AgrocoopModel.Divisa](T1.Divisa_Codigo, T1.Divisa_Descripcion, T1.[Divisa.Descripcion_breve], T1.[Divisa.Decimales_precio], T1.[Divisa.Decimales_importes], T1.[Divisa.Decimales_total_doc], T1.[Divisa.Aux_codigo], T1.[Divisa.Decimales_pvp], T1.Divisa_ISO4217)
    FROM (
        SELECT 
            T.Codigo AS Divisa_Codigo, 
            T.Descripcion AS Divisa_Descripcion, 
            T.Descripcion_breve AS [Divisa.Descripcion_breve], 
            T.Decimales_precio AS [Divisa.Decimales_precio], 
            T.Decimales_importes AS [Divisa.Decimales_importes], 
            T.Decimales_total_doc AS [Divisa.Decimales_total_doc], 
            T.Aux_codigo AS [Divisa.Aux_codigo], 
            T.Decimales_pvp AS [Divisa.Decimales_pvp], 
            T.ISO4217 AS Divisa_ISO4217, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Divisas AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView455()
        {
            // Projects only four columns: the two Fk_divisa references, Desde_fecha and Cambio,
            // with no Id column. The constructor receives them in that same order.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Divisas_cambios",
            	@"
    SELECT VALUE -- Constructing Divisas_cambios
        [AgrocoopModel.Divisas_cambios](T1.[Divisas_cambios.Fk_divisa_origen], T1.[Divisas_cambios.Fk_divisa_destino], T1.[Divisas_cambios.Desde_fecha], T1.[Divisas_cambios.Cambio])
    FROM (
        SELECT 
            T.Fk_divisa_origen AS [Divisas_cambios.Fk_divisa_origen], 
            T.Fk_divisa_destino AS [Divisas_cambios.Fk_divisa_destino], 
            T.Desde_fecha AS [Divisas_cambios.Desde_fecha], 
            T.Cambio AS [Divisas_cambios.Cambio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Divisas_cambios AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView456()
        {
            // Four columns again, with Codigo first. The outer and inner lists pair up one to one,
            // so adding a column means adding it to both layers at matching positions.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Documentacion_tipos",
            	@"
    SELECT VALUE -- Constructing Documentacion_tipos
        [AgrocoopModel.Documentacion_tipos](T1.[Documentacion_tipos.Codigo], T1.[Documentacion_tipos.Descripcion], T1.[Documentacion_tipos.Desc_corta], T1.[Documentacion_tipos.Mostrar_ficha_tecnica])
    FROM (
        SELECT 
            T.Codigo AS [Documentacion_tipos.Codigo], 
            T.Descripcion AS [Documentacion_tipos.Descripcion], 
            T.Desc_corta AS [Documentacion_tipos.Desc_corta], 
            T.Mostrar_ficha_tecnica AS [Documentacion_tipos.Mostrar_ficha_tecnica], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Documentacion_tipos AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView457()
        {
            // Builds Dtos_articulo_persona from fourteen columns. The argument order follows the
            // type's property order rather than grouping by discount: Aplicacion_dto2 sits between
            // the dto1 amounts and the dto2 fields, and both Descripcion columns come last.
            // Reordering either list to group related fields would shift values onto the wrong
            // properties.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Dtos_articulo_persona",
            	@"
    SELECT VALUE -- Constructing Dtos_articulo_persona
        [AgrocoopModel.Dtos_articulo_persona](T1.[Dtos_articulo_persona.Id], T1.[Dtos_articulo_persona.Fk_persona], T1.[Dtos_articulo_persona.Fk_articulo], T1.[Dtos_articulo_persona.Fecha_desde], T1.[Dtos_articulo_persona.Fecha_hasta], T1.[Dtos_articulo_persona.Tipo_dto1], T1.[Dtos_articulo_persona.Valor_dto1], T1.[Dtos_articulo_persona.Importe_dto1], T1.[Dtos_articulo_persona.Aplicacion_dto2], T1.[Dtos_articulo_persona.Tipo_dto2], T1.[Dtos_articulo_persona.Valor_dto2], T1.[Dtos_articulo_persona.Importe_dto2], T1.[Dtos_articulo_persona.Descripcion_dto1], T1.[Dtos_articulo_persona.Descripcion_dto2])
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
        FROM AgrocoopModelStoreContainer.Dtos_articulo_persona AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView458()
        {
            // The set is Envases and the type is AgrocoopModel.Envas. Aliases are mixed again:
            // Codigo, Descripcion, Tara, Capacidad, TU1 and TU2 use the unbracketed Envas_ form,
            // while Peso_nominal and Tipo_seccion use bracketed [Envas.X]. The constructor
            // references copy each spelling exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Envases",
            	@"
    SELECT VALUE -- Constructing Envases
        [AgrocoopModel.Envas](T1.Envas_Codigo, T1.Envas_Descripcion, T1.Envas_Tara, T1.Envas_Capacidad, T1.[Envas.Peso_nominal], T1.Envas_TU1, T1.Envas_TU2, T1.[Envas.Tipo_seccion])
    FROM (
        SELECT 
            T.Codigo AS Envas_Codigo, 
            T.Descripcion AS Envas_Descripcion, 
            T.Tara AS Envas_Tara, 
            T.Capacidad AS Envas_Capacidad, 
            T.Peso_nominal AS [Envas.Peso_nominal], 
            T.TU1 AS Envas_TU1, 
            T.TU2 AS Envas_TU2, 
            T.Tipo_seccion AS [Envas.Tipo_seccion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Envases AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView459()
        {
            // Maps thirteen columns from Id to Repercutir_total_documento. The column list and
            // order are the same as in GetView464's Facturas_venta_impuestos view; only the set,
            // type and table names differ.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Fac_compra_impuestos",
            	@"
    SELECT VALUE -- Constructing Fac_compra_impuestos
        [AgrocoopModel.Fac_compra_impuestos](T1.[Fac_compra_impuestos.Id], T1.[Fac_compra_impuestos.Serie], T1.[Fac_compra_impuestos.Numero], T1.[Fac_compra_impuestos.Codigo_impuesto], T1.[Fac_compra_impuestos.Importe_base], T1.[Fac_compra_impuestos.Valor_iva], T1.[Fac_compra_impuestos.Importe_iva], T1.[Fac_compra_impuestos.Valor_recargo], T1.[Fac_compra_impuestos.Importe_recargo], T1.[Fac_compra_impuestos.Valor_irpf], T1.[Fac_compra_impuestos.Importe_irpf], T1.[Fac_compra_impuestos.Importe_total], T1.[Fac_compra_impuestos.Repercutir_total_documento])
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
        FROM AgrocoopModelStoreContainer.Fac_compra_impuestos AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView460()
        {
            // 2096 is only an initial capacity. StringBuilder grows when the appended text is
            // longer, so this number affects allocation but never the query produced.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2096);
            // The first fragment opens with the same newline as the single-literal views. It ends
            // in the middle of an identifier, at "T1.[Fac_compra_".
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_ivas
        [AgrocoopModel.Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_compra_");
            // Fragments are cut at fixed widths with no regard for tokens, so names continue
            // across Append calls. For example, "T1.[Fac_compra_" from the previous fragment plus
            // "ivas.Numero]" here give "T1.[Fac_compra_ivas.Numero]". Any edit has to be checked
            // on the joined text, not on a single fragment.
            builder.Append(@"ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Imp_dto_pp], ");
            builder.Append(@"T1.[Fac_compra_ivas.Imp_dto_esp], T1.[Fac_compra_ivas.Importe_base], T1.[Fac_com");
            builder.Append(@"pra_ivas.Valor_iva], T1.[Fac_compra_ivas.Importe_iva], T1.[Fac_compra_ivas.Valor");
            // "T1.[Fac_compra_ivas.Valor" from the line above joins "_recargo]" here to form
            // Valor_recargo; a space added at either cut would break the identifier.
            builder.Append(@"_recargo], T1.[Fac_compra_ivas.Importe_recargo], T1.[Fac_compra_ivas.Valor_irpf]");
            builder.Append(@", T1.[Fac_compra_ivas.Importe_irpf], T1.[Fac_compra_ivas.Importe_total], T1.[Fac");
            builder.Append(@"_compra_ivas.Importe_neto], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[Fac_com");
            builder.Append(@"pra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], T1.[Fa");
            // The last fragment closes the constructor call after the nineteenth argument and
            // holds the whole inner SELECT. Compared with the sixteen columns of
            // Facturas_venta_ivas in GetView465, this view adds Valor_iva_contable,
            // Importe_iva_contable and Fk_cc_contrapartida. Their places in both lists must stay
            // aligned.
            builder.Append(@"c_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_ivas.Id], 
            T.Serie AS [Fac_compra_ivas.Serie], 
            T.Numero AS [Fac_compra_ivas.Numero], 
            T.Codigo_iva AS [Fac_compra_ivas.Codigo_iva], 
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
            T.Importe_neto AS [Fac_compra_ivas.Importe_neto], 
            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_contable], 
            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_contable], 
            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartida], 
            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Fac_compra_ivas AS T
    ) AS T1");
            // The extent key is given as a separate literal here, after the query is complete.
            // ToString joins every appended fragment into the single view string.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Fac_compra_ivas", builder.ToString());
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView461()
        {
            // An initial capacity of 2192 characters; as above, it only sizes the first buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            // This fragment opens the Fac_compra_lineas_impuestos constructor and stops partway
            // through the third argument, at "Codigo_im".
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_lineas_impuestos
        [AgrocoopModel.Fac_compra_lineas_impuestos](T1.[Fac_compra_lineas_impuestos.Id], T1.[Fac_compra_lineas_impuestos.fk_Id_linea], T1.[Fac_compra_lineas_impuestos.Codigo_im");
            // Continues the cut name: "Codigo_im" plus "puesto]" gives "Codigo_impuesto]".
            builder.Append(@"puesto], T1.[Fac_compra_lineas_impuestos.Cantidad], T1.[Fac_compra_lineas_impues");
            builder.Append(@"tos.Tipo_valor], T1.[Fac_compra_lineas_impuestos.Valor_impuesto], T1.[Fac_compra");
            builder.Append(@"_lineas_impuestos.Importe_base], T1.[Fac_compra_lineas_impuestos.Codigo_iva], T1");
            // Begins with ".[" because the previous fragment ended on "T1", so the reference reads
            // T1.[Fac_compra_lineas_impuestos.Valor_iva].
            builder.Append(@".[Fac_compra_lineas_impuestos.Valor_iva], T1.[Fac_compra_lineas_impuestos.Import");
            builder.Append(@"e_iva], T1.[Fac_compra_lineas_impuestos.Valor_recargo], T1.[Fac_compra_lineas_im");
            builder.Append(@"puestos.Importe_recargo], T1.[Fac_compra_lineas_impuestos.Valor_irpf], T1.[Fac_c");
            builder.Append(@"ompra_lineas_impuestos.Importe_irpf], T1.[Fac_compra_lineas_impuestos.Aplicacion");
            // Closes the constructor after its sixteenth argument, Importe_total, then adds the
            // inner SELECT. That SELECT keeps the store's lower-case fk_Id_linea in both the
            // column and its alias.
            builder.Append(@"_irpf], T1.[Fac_compra_lineas_impuestos.Importe_total])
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
        FROM AgrocoopModelStoreContainer.Fac_compra_lineas_impuestos AS T
    ) AS T1");
            // Pairs the assembled query with the key Entities.Fac_compra_lineas_impuestos.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Fac_compra_lineas_impuestos", builder.ToString());
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView462()
        {
            // Nine columns covering the line reference, Almacen, the two Lote fields, cost,
            // Cantidad and the two Pmp values. This list is the same as in GetView467's
            // Facturas_venta_lineas_lotes view.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Fac_compra_lineas_lotes",
            	@"
    SELECT VALUE -- Constructing Fac_compra_lineas_lotes
        [AgrocoopModel.Fac_compra_lineas_lotes](T1.[Fac_compra_lineas_lotes.Id], T1.[Fac_compra_lineas_lotes.fk_Id_linea], T1.[Fac_compra_lineas_lotes.Almacen], T1.[Fac_compra_lineas_lotes.Lote], T1.[Fac_compra_lineas_lotes.Lote_etiqueta], T1.[Fac_compra_lineas_lotes.Precio_coste_lote], T1.[Fac_compra_lineas_lotes.Cantidad], T1.[Fac_compra_lineas_lotes.Pmp], T1.[Fac_compra_lineas_lotes.Pmp_lote])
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
        FROM AgrocoopModelStoreContainer.Fac_compra_lineas_lotes AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView463()
        {
            // Store columns here mix case (id, fk_codigo_reparto, importe and fk_linea, but
            // Porcentaje). Each alias copies the store spelling, and the outer references repeat
            // it character for character.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Fac_compra_repartos",
            	@"
    SELECT VALUE -- Constructing Fac_compra_repartos
        [AgrocoopModel.Fac_compra_repartos](T1.[Fac_compra_repartos.id], T1.[Fac_compra_repartos.fk_codigo_reparto], T1.[Fac_compra_repartos.importe], T1.[Fac_compra_repartos.fk_linea], T1.[Fac_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Fac_compra_repartos.id], 
            T.fk_codigo_reparto AS [Fac_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Fac_compra_repartos.importe], 
            T.fk_linea AS [Fac_compra_repartos.fk_linea], 
            T.Porcentaje AS [Fac_compra_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Fac_compra_repartos AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView464()
        {
            // The same thirteen-column layout as GetView459, read from the
            // Facturas_venta_impuestos table.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Facturas_venta_impuestos",
            	@"
    SELECT VALUE -- Constructing Facturas_venta_impuestos
        [AgrocoopModel.Facturas_venta_impuestos](T1.[Facturas_venta_impuestos.Id], T1.[Facturas_venta_impuestos.Serie], T1.[Facturas_venta_impuestos.Numero], T1.[Facturas_venta_impuestos.Codigo_impuesto], T1.[Facturas_venta_impuestos.Importe_base], T1.[Facturas_venta_impuestos.Valor_iva], T1.[Facturas_venta_impuestos.Importe_iva], T1.[Facturas_venta_impuestos.Valor_recargo], T1.[Facturas_venta_impuestos.Importe_recargo], T1.[Facturas_venta_impuestos.Valor_irpf], T1.[Facturas_venta_impuestos.Importe_irpf], T1.[Facturas_venta_impuestos.Importe_total], T1.[Facturas_venta_impuestos.Repercutir_total_documento])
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
        FROM AgrocoopModelStoreContainer.Facturas_venta_impuestos AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView465()
        {
            // Sixteen columns, ending with Importe_neto and Importe_base_irpf. It has no contable
            // or contrapartida columns, unlike the Fac_compra_ivas view in GetView460.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Facturas_venta_ivas",
            	@"
    SELECT VALUE -- Constructing Facturas_venta_ivas
        [AgrocoopModel.Facturas_venta_ivas](T1.[Facturas_venta_ivas.Id], T1.[Facturas_venta_ivas.Serie], T1.[Facturas_venta_ivas.Numero], T1.[Facturas_venta_ivas.Codigo_iva], T1.[Facturas_venta_ivas.Imp_dto_pp], T1.[Facturas_venta_ivas.Imp_dto_esp], T1.[Facturas_venta_ivas.Importe_base], T1.[Facturas_venta_ivas.Valor_iva], T1.[Facturas_venta_ivas.Importe_iva], T1.[Facturas_venta_ivas.Valor_recargo], T1.[Facturas_venta_ivas.Importe_recargo], T1.[Facturas_venta_ivas.Valor_irpf], T1.[Facturas_venta_ivas.Importe_irpf], T1.[Facturas_venta_ivas.Importe_total], T1.[Facturas_venta_ivas.Importe_neto], T1.[Facturas_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_venta_ivas.Id], 
            T.Serie AS [Facturas_venta_ivas.Serie], 
            T.Numero AS [Facturas_venta_ivas.Numero], 
            T.Codigo_iva AS [Facturas_venta_ivas.Codigo_iva], 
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
            T.Importe_neto AS [Facturas_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Facturas_venta_ivas AS T
    ) AS T1");
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView466()
        {
            // An initial capacity of 2332 characters. It is the largest of the three builders, but
            // it is still only a starting size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2332);
            // The first fragment ends right after "T1.[Facturas_venta_lineas_impuestos." and
            // leaves the property name Id for the next Append.
            builder.Append(@"
    SELECT VALUE -- Constructing Facturas_venta_lineas_impuestos
        [AgrocoopModel.Facturas_venta_lineas_impuestos](T1.[Facturas_venta_lineas_impuestos.");
            // "Id]" finishes the first argument. This fragment then cuts "Facturas_venta_lineas"
            // before "_impuestos", which continues on the following line.
            builder.Append(@"Id], T1.[Facturas_venta_lineas_impuestos.fk_Id_linea], T1.[Facturas_venta_lineas");
            builder.Append(@"_impuestos.Codigo_impuesto], T1.[Facturas_venta_lineas_impuestos.Cantidad], T1.[");
            builder.Append(@"Facturas_venta_lineas_impuestos.Tipo_valor], T1.[Facturas_venta_lineas_impuestos");
            builder.Append(@".Valor_impuesto], T1.[Facturas_venta_lineas_impuestos.Importe_base], T1.[Factura");
            // "T1.[Factura" from the line above and "s_venta_lineas_impuestos.Codigo_iva]" here
            // join into one reference.
            builder.Append(@"s_venta_lineas_impuestos.Codigo_iva], T1.[Facturas_venta_lineas_impuestos.Valor_");
            builder.Append(@"iva], T1.[Facturas_venta_lineas_impuestos.Importe_iva], T1.[Facturas_venta_linea");
            builder.Append(@"s_impuestos.Valor_recargo], T1.[Facturas_venta_lineas_impuestos.Importe_recargo]");
            builder.Append(@", T1.[Facturas_venta_lineas_impuestos.Valor_irpf], T1.[Facturas_venta_lineas_imp");
            builder.Append(@"uestos.Importe_irpf], T1.[Facturas_venta_lineas_impuestos.Aplicacion_irpf], T1.[");
            // Supplies the sixteenth and final argument, Importe_total, then the inner SELECT. The
            // inner SELECT lists the same sixteen columns, in the same order, as the
            // Fac_compra_lineas_impuestos view.
            builder.Append(@"Facturas_venta_lineas_impuestos.Importe_total])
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
        FROM AgrocoopModelStoreContainer.Facturas_venta_lineas_impuestos AS T
    ) AS T1");
            // Returns the extent key with the joined text; until ToString runs, the builder holds
            // only separate fragments.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Facturas_venta_lineas_impuestos", builder.ToString());
        }
        //System.Collections.Generic.KeyValuePair<extent, view>
        private System.Collections.Generic.KeyValuePair<string, string> GetView467()
        {
            // The nine-column lot view for Facturas_venta_lineas_lotes, with the same column order
            // as GetView462. Like every view here, it reads one store table,
            // AgrocoopModelStoreContainer.Facturas_venta_lineas_lotes, through the alias T.
            return new System.Collections.Generic.KeyValuePair<string, string>(
            	@"Entities.Facturas_venta_lineas_lotes",
            	@"
    SELECT VALUE -- Constructing Facturas_venta_lineas_lotes
        [AgrocoopModel.Facturas_venta_lineas_lotes](T1.[Facturas_venta_lineas_lotes.Id], T1.[Facturas_venta_lineas_lotes.fk_Id_linea], T1.[Facturas_venta_lineas_lotes.Almacen], T1.[Facturas_venta_lineas_lotes.Lote], T1.[Facturas_venta_lineas_lotes.Lote_etiqueta], T1.[Facturas_venta_lineas_lotes.Precio_coste_lote], T1.[Facturas_venta_lineas_lotes.Cantidad], T1.[Facturas_venta_lineas_lotes.Pmp], T1.[Facturas_venta_lineas_lotes.Pmp_lote])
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
        FROM AgrocoopModelStoreContainer.Facturas_venta_lineas_lotes AS T
    ) AS T1");
        }
    }
}
