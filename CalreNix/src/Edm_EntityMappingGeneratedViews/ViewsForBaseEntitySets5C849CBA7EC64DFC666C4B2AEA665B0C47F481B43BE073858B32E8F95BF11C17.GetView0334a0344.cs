/*
 * Supplies Entity SQL mapping views for eleven store entity sets, as part of a partial class
 * derived from EntityViewContainer. Each private GetViewNNN method returns a key/value pair. The
 * key is the container-qualified store set name. The value is query text that reads every row of
 * the matching Entities set, with no filter or join, and rebuilds each row as the store type
 * through a positional constructor. The methods share no state and can be called in any order. Two
 * of them assemble long text with a StringBuilder, and the rest return a single verbatim literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps Entities.Tipo_incidencia one-to-one onto the store set. The inner SELECT renames
        /// each property to a dotted alias such as [Tipo_incidencia.Codigo]. The outer SELECT VALUE
        /// reads those aliases from T1 and passes them to the store constructor. An alias typed
        /// differently in the two places fails when the query is parsed, not when this method runs,
        /// because here it is only text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334()
        {
            // The store type constructor takes its arguments by position, not by name. These six
            // values must follow the property order of SolrelorModel.Store.Tipo_incidencia, and
            // adding or removing a column means editing both the outer argument list and the inner
            // SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_incidencia", @"
    SELECT VALUE -- Constructing Tipo_incidencia
        [SolrelorModel.Store.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_incidencia.Codigo], 
            T.Descripcion AS [Tipo_incidencia.Descripcion], 
            T.No_mostrar_en_calendario AS [Tipo_incidencia.No_mostrar_en_calendario], 
            T.Clase_incidencia AS [Tipo_incidencia.Clase_incidencia], 
            T.Inci_o_res AS [Tipo_incidencia.Inci_o_res], 
            T.No_incluir_en_calculo_horas_crm AS [Tipo_incidencia.No_incluir_en_calculo_horas_crm], 
            True AS _from0
        FROM Entities.Tipo_incidencia AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Asientos_cabecera onto its store set. The same table name must appear
        /// three times: in the key, in the store type name and in the inner FROM, or the view
        /// describes one table while being registered for another.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335()
        {
            // The constructor receives fourteen values, and the inner SELECT produces the same
            // fourteen aliases in the same order. Property names mix lower-case (id, fecha,
            // no_integrar) and capitalised forms (Fecha_integracion, Concepto), and each is
            // written exactly as it appears on T. The literal is verbatim, so its line breaks and
            // indentation are part of the query text; a double quote inside it would have to be
            // doubled.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_cabecera", @"
    SELECT VALUE -- Constructing Asientos_cabecera
        [SolrelorModel.Store.Asientos_cabecera](T1.[Asientos_cabecera.id], T1.[Asientos_cabecera.fk_ejercicio_contable], T1.[Asientos_cabecera.observaciones], T1.[Asientos_cabecera.fecha], T1.[Asientos_cabecera.numero_asiento], T1.[Asientos_cabecera.Fecha_integracion], T1.[Asientos_cabecera.Concepto], T1.[Asientos_cabecera.Usuario_modificacion], T1.[Asientos_cabecera.Fecha_modificacion], T1.[Asientos_cabecera.Fk_asiento_origen], T1.[Asientos_cabecera.Ejercicio_origen], T1.[Asientos_cabecera.Numero_asiento_origen], T1.[Asientos_cabecera.no_integrar], T1.[Asientos_cabecera.Fecha_validar_integracion])
    FROM (
        SELECT 
            T.id AS [Asientos_cabecera.id], 
            T.fk_ejercicio_contable AS [Asientos_cabecera.fk_ejercicio_contable], 
            T.observaciones AS [Asientos_cabecera.observaciones], 
            T.fecha AS [Asientos_cabecera.fecha], 
            T.numero_asiento AS [Asientos_cabecera.numero_asiento], 
            T.Fecha_integracion AS [Asientos_cabecera.Fecha_integracion], 
            T.Concepto AS [Asientos_cabecera.Concepto], 
            T.Usuario_modificacion AS [Asientos_cabecera.Usuario_modificacion], 
            T.Fecha_modificacion AS [Asientos_cabecera.Fecha_modificacion], 
            T.Fk_asiento_origen AS [Asientos_cabecera.Fk_asiento_origen], 
            T.Ejercicio_origen AS [Asientos_cabecera.Ejercicio_origen], 
            T.Numero_asiento_origen AS [Asientos_cabecera.Numero_asiento_origen], 
            T.no_integrar AS [Asientos_cabecera.no_integrar], 
            T.Fecha_validar_integracion AS [Asientos_cabecera.Fecha_validar_integracion], 
            True AS _from0
        FROM Entities.Asientos_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Incidencia_acciones onto its store set. It has only three columns, and Id,
        /// Fk_incidencia and Fk_tipo_incidencia fill constructor positions one to three in that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336()
        {
            // The text after "--" on the SELECT VALUE line is a query comment that runs to the end
            // of that line. The line break after "Constructing Incidencia_acciones" must stay.
            // Joining the next line onto it would turn the constructor call into comment text and
            // leave SELECT VALUE with nothing to return.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia_acciones", @"
    SELECT VALUE -- Constructing Incidencia_acciones
        [SolrelorModel.Store.Incidencia_acciones](T1.[Incidencia_acciones.Id], T1.[Incidencia_acciones.Fk_incidencia], T1.[Incidencia_acciones.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Id AS [Incidencia_acciones.Id], 
            T.Fk_incidencia AS [Incidencia_acciones.Fk_incidencia], 
            T.Fk_tipo_incidencia AS [Incidencia_acciones.Fk_tipo_incidencia], 
            True AS _from0
        FROM Entities.Incidencia_acciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Asientos_codigos_reparto onto its store set with seven positional values,
        /// from codigo through Activo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337()
        {
            // The property Fk_campaña is written as T.[Fk_campaña] in the inner SELECT, delimited
            // in square brackets like the dotted aliases, so the whole bracketed text is read as
            // one identifier. When this column is renamed, the bracketed inner reference and the
            // alias used in the fifth constructor position have to change together.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_codigos_reparto", @"
    SELECT VALUE -- Constructing Asientos_codigos_reparto
        [SolrelorModel.Store.Asientos_codigos_reparto](T1.[Asientos_codigos_reparto.codigo], T1.[Asientos_codigos_reparto.descripcion], T1.[Asientos_codigos_reparto.fk_tipo_reparto], T1.[Asientos_codigos_reparto.Fk_seccion], T1.[Asientos_codigos_reparto.Fk_campaña], T1.[Asientos_codigos_reparto.Codigo_alralia], T1.[Asientos_codigos_reparto.Activo])
    FROM (
        SELECT 
            T.codigo AS [Asientos_codigos_reparto.codigo], 
            T.descripcion AS [Asientos_codigos_reparto.descripcion], 
            T.fk_tipo_reparto AS [Asientos_codigos_reparto.fk_tipo_reparto], 
            T.Fk_seccion AS [Asientos_codigos_reparto.Fk_seccion], 
            T.[Fk_campaña] AS [Asientos_codigos_reparto.Fk_campaña], 
            T.Codigo_alralia AS [Asientos_codigos_reparto.Codigo_alralia], 
            T.Activo AS [Asientos_codigos_reparto.Activo], 
            True AS _from0
        FROM Entities.Asientos_codigos_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Facturas_venta_lineas, whose constructor takes seventy-six
        /// positional values. The text is appended in fixed-size pieces and turned into a string
        /// only once, at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338()
        {
            // The capacity of 9046 is only a starting size for the buffer. If the appended text is
            // longer, the builder grows. If it is shorter, the spare room is unused. Either way,
            // ToString returns exactly the appended characters, so this number does not need to
            // match the text length after an edit.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9046);
            // This first piece ends the query comment with its own line break, before the store
            // type name starts. That break has to stay inside the first piece, otherwise the rest
            // of the text would join the comment line.
            builder.Append(@"
    SELECT VALUE -- Constructing Facturas_venta_lineas
        [SolrelorModel");
            // The pieces split identifiers at arbitrary points. Here [SolrelorModel from the
            // previous piece continues as .Store.Facturas_venta_lineas]. Only the concatenated
            // result matters, so an edit can go into any piece, as long as no characters are lost
            // or duplicated at a seam.
            builder.Append(@".Store.Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_");
            // Serie, Numero and Linea are constructor positions two to four, right after Id. The
            // alias Facturas_venta_lineas.Linea is split across this piece and the next one.
            builder.Append(@"lineas.Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Line");
            builder.Append(@"a], T1.[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_desc");
            builder.Append(@"ripcion], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas");
            builder.Append(@".Articulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.");
            builder.Append(@"Precio_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_ve");
            builder.Append(@"nta_lineas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_l");
            builder.Append(@"ineas.Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_li");
            builder.Append(@"neas.Imp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lin");
            // The discount columns come in parallel groups: Tipo_calculo_dto1, Valor_dto1 and
            // Importe_dto1, then the dto2 set with an extra Aplicacion_dto2. Each group keeps this
            // exact order in both the constructor and the inner SELECT.
            builder.Append(@"eas.Tipo_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_vent");
            builder.Append(@"a_lineas.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Factur");
            builder.Append(@"as_venta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Fac");
            builder.Append(@"turas_venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisio");
            builder.Append(@"nes], T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Impo");
            builder.Append(@"rte_comision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_l");
            builder.Append(@"ineas.Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_");
            builder.Append(@"venta_lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_ve");
            builder.Append(@"nta_lineas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Factu");
            builder.Append(@"ras_venta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Factu");
            builder.Append(@"ras_venta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_tot");
            // Importe_total_linea and Centro_analitico1 come together after the tax columns (iva,
            // recargo, irpf, otros_impuestos). Moving either one in only one of the two lists
            // would hand values to the wrong store properties, without any error, whenever the
            // types still agree.
            builder.Append(@"al_linea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_line");
            builder.Append(@"as.Centro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta");
            builder.Append(@"_lineas.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Fact");
            builder.Append(@"uras_venta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asoc");
            builder.Append(@"iado], T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Can");
            builder.Append(@"tidad_anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_l");
            builder.Append(@"ineas.Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Factura");
            builder.Append(@"s_venta_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta");
            builder.Append(@"_lineas.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_ve");
            builder.Append(@"nta_lineas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas");
            builder.Append(@"_venta_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[");
            builder.Append(@"Facturas_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T");
            builder.Append(@"1.[Facturas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_exp");
            builder.Append(@"ediente], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lin");
            builder.Append(@"eas.Num_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_li");
            builder.Append(@"neas.Precio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Factu");
            builder.Append(@"ras_venta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[");
            // Autoconsumo0_excedido1 takes the seventy-first position, right after Precio2. Its
            // closing bracket is split into the next piece, which shows that the seams do not
            // follow column boundaries.
            builder.Append(@"Facturas_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1");
            builder.Append(@"], T1.[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_valid");
            builder.Append(@"acion2], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_l");
            // The last constructor value, Importe_base_incrementado, is followed by the closing
            // parenthesis and the start of FROM. The keyword FROM is itself split between this
            // piece and the next one.
            builder.Append(@"ineas.Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])
    FR");
            // The inner SELECT lists all seventy-six properties of Entities.Facturas_venta_lineas
            // under dotted aliases. Each alias must match, character for character, the T1
            // reference in the same position of the constructor above.
            builder.Append(@"OM (
        SELECT 
            T.Id AS [Facturas_venta_lineas.Id], 
            T.Serie AS [Facturas_venta_lineas.Serie], 
            T.Numero AS [Facturas_venta_lineas.Numero], 
            T.Linea AS [Facturas_venta_lineas.Linea], 
            T.Articulo AS [Facturas_venta_lineas.Articulo], 
            T.Articulo_descripcion AS [Facturas_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Facturas_venta_lineas.No_inventariable], 
            T.Articulo_kit AS [Facturas_venta_lineas.Articulo_kit], 
            T.Linea_kit AS [Facturas_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Facturas_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Facturas_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Facturas_venta_lineas.Precio_neto], 
            T.Bultos AS [Facturas_venta_lineas.Bultos], 
            T.Cantidad AS [Facturas_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Facturas_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Facturas_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Facturas_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Facturas_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Facturas_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Facturas_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Facturas_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Facturas_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Facturas_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Facturas_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Facturas_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Facturas_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Facturas_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Facturas_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Facturas_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Facturas_venta_lineas.Importe_base], 
            T.Valor_iva AS [Facturas_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Facturas_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Facturas_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Facturas_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Facturas_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Facturas_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Facturas_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Facturas_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Facturas_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Facturas_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Facturas_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Facturas_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Facturas_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Facturas_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Facturas_venta_lineas.Anular_restante], 
            T.Observaciones AS [Facturas_venta_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Facturas_venta_lineas.Fk_cuenta_contable], 
            T.Orden AS [Facturas_venta_lineas.Orden], 
            T.Peso_bruto AS [Facturas_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Facturas_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Facturas_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Facturas_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Facturas_venta_lineas.Promocion], 
            T.PVP AS [Facturas_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Facturas_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Facturas_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Facturas_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Facturas_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Facturas_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Facturas_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Facturas_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Facturas_venta_lineas.Num_pisos_pale], 
            T.Precio_tarifa AS [Facturas_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Facturas_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Facturas_venta_lineas.Cantidad_por_bulto], 
            T.Cantidad2 AS [Facturas_venta_lineas.Cantidad2], 
            T.Precio2 AS [Facturas_venta_lineas.Precio2], 
            T.Autoconsumo0_excedido1 AS [Facturas_venta_lineas.Autoconsumo0_excedido1], 
            T.Id_validacion1 AS [Facturas_venta_lineas.Id_validacion1], 
            T.Id_validacion2 AS [Facturas_venta_lineas.Id_validacion2], 
            T.Observaciones_internas AS [Facturas_venta_lineas.Observaciones_internas], 
            T.Automatica AS [Facturas_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Facturas_venta_lineas.Importe_base_incrementado], 
            True AS _from0
        FROM Entities.Facturas_venta_lineas AS T
    ) AS T1");
            // The key is supplied only after the text is complete. It must stay the full store
            // entity set name, SolrelorModelStoreContainer.Facturas_venta_lineas, or this view will
            // not be matched to its set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Facturas_venta_repartos onto its store set with five values. fk_linea is
        /// carried as a plain value, and the view does not join it to Facturas_venta_lineas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339()
        {
            // Column order here is id, fk_codigo_reparto, importe, fk_linea, Porcentaje.
            // Porcentaje is fifth on both sides, so a new column is appended after it in both
            // lists or inserted at the same point in each.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta_repartos", @"
    SELECT VALUE -- Constructing Facturas_venta_repartos
        [SolrelorModel.Store.Facturas_venta_repartos](T1.[Facturas_venta_repartos.id], T1.[Facturas_venta_repartos.fk_codigo_reparto], T1.[Facturas_venta_repartos.importe], T1.[Facturas_venta_repartos.fk_linea], T1.[Facturas_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Facturas_venta_repartos.id], 
            T.fk_codigo_reparto AS [Facturas_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Facturas_venta_repartos.importe], 
            T.fk_linea AS [Facturas_venta_repartos.fk_linea], 
            T.Porcentaje AS [Facturas_venta_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Facturas_venta_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Calendarios_operarios onto its store set. The ten columns run from Id to
        /// Notas, and the creation and modification user and date columns sit between Anyo and the
        /// hour totals.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView340()
        {
            // Horas_laborables_teoricas and Horas_vacaciones_teoricas are positions eight and
            // nine, and Notas is tenth. Swapping the two hour columns in one list only would
            // exchange their values without any error if both share a type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Calendarios_operarios", @"
    SELECT VALUE -- Constructing Calendarios_operarios
        [SolrelorModel.Store.Calendarios_operarios](T1.[Calendarios_operarios.Id], T1.[Calendarios_operarios.Fk_operario], T1.[Calendarios_operarios.Anyo], T1.[Calendarios_operarios.Usuario_creacion], T1.[Calendarios_operarios.Usuario_modificacion], T1.[Calendarios_operarios.Fecha_creacion], T1.[Calendarios_operarios.Fecha_modificacion], T1.[Calendarios_operarios.Horas_laborables_teoricas], T1.[Calendarios_operarios.Horas_vacaciones_teoricas], T1.[Calendarios_operarios.Notas])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios.Id], 
            T.Fk_operario AS [Calendarios_operarios.Fk_operario], 
            T.Anyo AS [Calendarios_operarios.Anyo], 
            T.Usuario_creacion AS [Calendarios_operarios.Usuario_creacion], 
            T.Usuario_modificacion AS [Calendarios_operarios.Usuario_modificacion], 
            T.Fecha_creacion AS [Calendarios_operarios.Fecha_creacion], 
            T.Fecha_modificacion AS [Calendarios_operarios.Fecha_modificacion], 
            T.Horas_laborables_teoricas AS [Calendarios_operarios.Horas_laborables_teoricas], 
            T.Horas_vacaciones_teoricas AS [Calendarios_operarios.Horas_vacaciones_teoricas], 
            T.Notas AS [Calendarios_operarios.Notas], 
            True AS _from0
        FROM Entities.Calendarios_operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Calendarios_operarios_lineas onto its store set with four values: Id,
        /// Fk_cabecera, Fecha and Fk_perfil_jornada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView341()
        {
            // Fk_cabecera is copied as a plain column and is not joined to Calendarios_operarios
            // in this view. Each row of the entity set still yields exactly one store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Calendarios_operarios_lineas", @"
    SELECT VALUE -- Constructing Calendarios_operarios_lineas
        [SolrelorModel.Store.Calendarios_operarios_lineas](T1.[Calendarios_operarios_lineas.Id], T1.[Calendarios_operarios_lineas.Fk_cabecera], T1.[Calendarios_operarios_lineas.Fecha], T1.[Calendarios_operarios_lineas.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios_lineas.Id], 
            T.Fk_cabecera AS [Calendarios_operarios_lineas.Fk_cabecera], 
            T.Fecha AS [Calendarios_operarios_lineas.Fecha], 
            T.Fk_perfil_jornada AS [Calendarios_operarios_lineas.Fk_perfil_jornada], 
            True AS _from0
        FROM Entities.Calendarios_operarios_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Movimientos with thirty-four positional values. It uses the same
        /// piecewise StringBuilder approach as the Facturas_venta_lineas view, and the 3216
        /// capacity is again only an initial buffer size.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView342()
        {
            // The capacity value limits nothing. The text appended below can grow past it, and the
            // returned string is whatever the appends produce.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3216);
            // The first piece breaks the store type name as [SolrelorModel.Store.Mov and completes
            // it in the next piece. The line break after the query comment is inside this piece,
            // which keeps the constructor out of the comment.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos
        [SolrelorModel.Store.Mov");
            // Two alias styles are mixed here. Unbracketed underscore names such as Movimientos_Id
            // need no delimiters, and dotted names such as [Movimientos.E_S_N] need square
            // brackets so the dot is not read as member access. Each T1 reference must keep the
            // style its inner alias uses.
            builder.Append(@"imientos](T1.Movimientos_Id, T1.[Movimientos.E_S_N], T1.[Movimientos.Fecha_hora]");
            builder.Append(@", T1.[Movimientos.Fecha_hora_real], T1.Movimientos_SerieTipoDoc, T1.[Movimientos");
            // T1.Movimientos_Movimiento fills the seventh constructor position, after Id, E_S_N,
            // Fecha_hora, Fecha_hora_real, SerieTipoDoc and Tipo_movimiento. Its inner source is
            // T.Movimiento1, not T.Movimiento.
            builder.Append(@".Tipo_movimiento], T1.Movimientos_Movimiento, T1.Movimientos_Linea, T1.Movimient");
            builder.Append(@"os_Articulo, T1.[Movimientos.Articulo_descripcion], T1.Movimientos_Almacen, T1.M");
            builder.Append(@"ovimientos_Lote, T1.[Movimientos.No_inventariable], T1.[Movimientos.Precio_coste");
            builder.Append(@"_articulo], T1.Movimientos_Precio, T1.[Movimientos.Precio_coste_lote], T1.Movimi");
            builder.Append(@"entos_Bultos, T1.Movimientos_Cantidad, T1.[Movimientos.Importe_base], T1.Movimie");
            builder.Append(@"ntos_Pmp, T1.[Movimientos.Fk_centro], T1.[Movimientos.Fk_op_cierre], T1.[Movimie");
            builder.Append(@"ntos.Aux_codigo], T1.[Movimientos.Fecha_cierre_inv], T1.[Movimientos.Num_eti_des");
            builder.Append(@"de], T1.[Movimientos.Num_eti_hasta], T1.[Movimientos.Lote_etiqueta], T1.[Movimie");
            builder.Append(@"ntos.Pmp_lote], T1.[Movimientos.Precio_original], T1.[Movimientos.Fecha_consolid");
            builder.Append(@"acion_inventario], T1.[Movimientos.Fk_pais_destino_origen], T1.[Movimientos.Fk_c");
            // Fk_campaña, Fk_persona and Forzar_precio are positions thirty-two to thirty-four.
            // The piece ends with the line break and the word FROM that opens the subquery.
            builder.Append(@"ampaña], T1.[Movimientos.Fk_persona], T1.[Movimientos.Forzar_precio])
    FROM ");
            // In the inner SELECT, T.Movimiento1 is aliased as Movimientos_Movimiento. The
            // property read from Entities.Movimientos is Movimiento1, while the alias and the
            // constructor position use the shorter name. Renaming either side requires changing
            // the alias and the outer reference together.
            builder.Append(@"(
        SELECT 
            T.Id AS Movimientos_Id, 
            T.E_S_N AS [Movimientos.E_S_N], 
            T.Fecha_hora AS [Movimientos.Fecha_hora], 
            T.Fecha_hora_real AS [Movimientos.Fecha_hora_real], 
            T.SerieTipoDoc AS Movimientos_SerieTipoDoc, 
            T.Tipo_movimiento AS [Movimientos.Tipo_movimiento], 
            T.Movimiento1 AS Movimientos_Movimiento, 
            T.Linea AS Movimientos_Linea, 
            T.Articulo AS Movimientos_Articulo, 
            T.Articulo_descripcion AS [Movimientos.Articulo_descripcion], 
            T.Almacen AS Movimientos_Almacen, 
            T.Lote AS Movimientos_Lote, 
            T.No_inventariable AS [Movimientos.No_inventariable], 
            T.Precio_coste_articulo AS [Movimientos.Precio_coste_articulo], 
            T.Precio AS Movimientos_Precio, 
            T.Precio_coste_lote AS [Movimientos.Precio_coste_lote], 
            T.Bultos AS Movimientos_Bultos, 
            T.Cantidad AS Movimientos_Cantidad, 
            T.Importe_base AS [Movimientos.Importe_base], 
            T.Pmp AS Movimientos_Pmp, 
            T.Fk_centro AS [Movimientos.Fk_centro], 
            T.Fk_op_cierre AS [Movimientos.Fk_op_cierre], 
            T.Aux_codigo AS [Movimientos.Aux_codigo], 
            T.Fecha_cierre_inv AS [Movimientos.Fecha_cierre_inv], 
            T.Num_eti_desde AS [Movimientos.Num_eti_desde], 
            T.Num_eti_hasta AS [Movimientos.Num_eti_hasta], 
            T.Lote_etiqueta AS [Movimientos.Lote_etiqueta], 
            T.Pmp_lote AS [Movimientos.Pmp_lote], 
            T.Precio_original AS [Movimientos.Precio_original], 
            T.Fecha_consolidacion_inventario AS [Movimientos.Fecha_consolidacion_inventario], 
            T.Fk_pais_destino_origen AS [Movimientos.Fk_pais_destino_origen], 
            T.[Fk_campaña] AS [Movimientos.Fk_campaña], 
            T.Fk_persona AS [Movimientos.Fk_persona], 
            T.Forzar_precio AS [Movimientos.Forzar_precio], 
            True AS _from0
        FROM Entities.Movimientos AS T
    ) AS T1");
            // The key SolrelorModelStoreContainer.Movimientos is paired with the built text only
            // after all appends are done. It must match the store type named at the start of the
            // text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Movimientos", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.OP_control_pesos_ops onto its store set with seven values, from Id through
        /// Articulo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView343()
        {
            // Fk_op_control_pesos_cab and Fk_op are positions two and three, followed by Serie,
            // Numero, Cantidad and Articulo. Each value is copied as it is, with no conversion in
            // the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.OP_control_pesos_ops", @"
    SELECT VALUE -- Constructing OP_control_pesos_ops
        [SolrelorModel.Store.OP_control_pesos_ops](T1.[OP_control_pesos_ops.Id], T1.[OP_control_pesos_ops.Fk_op_control_pesos_cab], T1.[OP_control_pesos_ops.Fk_op], T1.[OP_control_pesos_ops.Serie], T1.[OP_control_pesos_ops.Numero], T1.[OP_control_pesos_ops.Cantidad], T1.[OP_control_pesos_ops.Articulo])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_ops.Id], 
            T.Fk_op_control_pesos_cab AS [OP_control_pesos_ops.Fk_op_control_pesos_cab], 
            T.Fk_op AS [OP_control_pesos_ops.Fk_op], 
            T.Serie AS [OP_control_pesos_ops.Serie], 
            T.Numero AS [OP_control_pesos_ops.Numero], 
            T.Cantidad AS [OP_control_pesos_ops.Cantidad], 
            T.Articulo AS [OP_control_pesos_ops.Articulo], 
            True AS _from0
        FROM Entities.OP_control_pesos_ops AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Departamentos onto its store set with four values. Id and Descripcion use
        /// underscore aliases, and the two overtime margin columns use bracketed dotted aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView344()
        {
            // Margen_superior_horas_extras is third and Margen_inferior_horas_extras is fourth, in
            // both the constructor and the inner SELECT. Because the names differ only in superior
            // and inferior, a swap would pass review easily while reversing the two margins.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Departamentos", @"
    SELECT VALUE -- Constructing Departamentos
        [SolrelorModel.Store.Departamentos](T1.Departamentos_Id, T1.Departamentos_Descripcion, T1.[Departamentos.Margen_superior_horas_extras], T1.[Departamentos.Margen_inferior_horas_extras])
    FROM (
        SELECT 
            T.Id AS Departamentos_Id, 
            T.Descripcion AS Departamentos_Descripcion, 
            T.Margen_superior_horas_extras AS [Departamentos.Margen_superior_horas_extras], 
            T.Margen_inferior_horas_extras AS [Departamentos.Margen_inferior_horas_extras], 
            True AS _from0
        FROM Entities.Departamentos AS T
    ) AS T1");
        }
    }
}
