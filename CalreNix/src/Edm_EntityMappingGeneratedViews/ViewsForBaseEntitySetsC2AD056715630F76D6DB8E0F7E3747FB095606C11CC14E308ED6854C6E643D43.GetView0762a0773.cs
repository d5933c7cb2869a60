/*
 * Defines, for twelve conceptual entity sets, the Entity SQL query that loads each one from its
 * store table, as part of an Entity Framework view container class. Each private GetView method
 * returns a pair. The key is the set name qualified by the Entities container, and the value is
 * the query text. Every query has the same shape. An inner SELECT reads one
 * SolrelorModelStoreContainer table and gives each column an alias. The outer SELECT VALUE then
 * passes those aliases, in order, to a SolrelorModel type constructor. The methods share no state,
 * so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Param_analisis_grupos has the simplest form of the pattern. The query has no WHERE and
        /// no join, so each row of the store table yields exactly one entity. Codigo becomes the
        /// first constructor argument and Descripcion the second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView762()
        {
            // The key is "Entities", a dot, and the set name. The query must construct the type
            // that belongs to that same set. Text after -- on the SELECT VALUE line is an Entity
            // SQL line comment that runs to the end of the line, so the constructor call must stay
            // on the following line. The leading newline and indentation inside the verbatim
            // literal are whitespace that the parser ignores.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_grupos", @"
    SELECT VALUE -- Constructing Param_analisis_grupos
        [SolrelorModel.Param_analisis_grupos](T1.[Param_analisis_grupos.Codigo], T1.[Param_analisis_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Param_analisis_grupos.Codigo], 
            T.Descripcion AS [Param_analisis_grupos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisis_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// Productores maps one to one onto the store table Productores. Seven columns are read and
        /// passed to the SolrelorModel.Productore constructor in the order shown.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView763()
        {
            // Particion and Declarante get underscore aliases (Productore_Particion,
            // Productore_Declarante), so they need no brackets. The outer list must name them with
            // that exact spelling, because T1 members are looked up by name. A dotted alias such
            // as [Productore.Id_finca] needs its brackets, or the dot would be read as member
            // access. The set is named Productores but the type is Productore, so renaming one in
            // the model does not update the other here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Productores", @"
    SELECT VALUE -- Constructing Productores
        [SolrelorModel.Productore](T1.[Productore.Id_finca], T1.[Productore.Tipo_seccion], T1.[Productore.Fk_persona], T1.Productore_Particion, T1.[Productore.Regimen_tenencia], T1.Productore_Declarante, T1.[Productore.Fk_representante])
    FROM (
        SELECT 
            T.Id_finca AS [Productore.Id_finca], 
            T.Tipo_seccion AS [Productore.Tipo_seccion], 
            T.Fk_persona AS [Productore.Fk_persona], 
            T.Particion AS Productore_Particion, 
            T.Regimen_tenencia AS [Productore.Regimen_tenencia], 
            T.Declarante AS Productore_Declarante, 
            T.Fk_representante AS [Productore.Fk_representante], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Productores AS T
    ) AS T1");
        }
        /// <summary>
        /// Loads Perfiles_jornadas_tramos from fifteen store columns with the same names. The list
        /// starts with Fk_perfil_jornada and Tramo and ends with Dias_efectivos. It differs from
        /// the literal-returning methods only in how the text is assembled.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView764()
        {
            // 2183 is only the builder's initial capacity. If the appended text is longer, the
            // builder grows; if it is shorter, ToString returns just the appended characters.
            // Either way the query text is the same, so editing the query needs no change to this
            // number.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(2183);
            // The constructor arguments are positional. Keep them in the property order of
            // SolrelorModel.Perfiles_jornadas_tramos. The pairs such as Hora_entrada,
            // Hora_entrada_ofi and Hora_entrada_margen share a type, so a swap between them raises
            // no error.
            sb.Append(@"
    SELECT VALUE -- Constructing Perfiles_jornadas_tramos
        [SolrelorModel.Perfiles_jornadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jornada], T1.[Perfiles_jornadas_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entrada], T1.[Perfiles_jornadas_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Minutos_descanso], T1.[Perfiles_jornadas_tramos.Descanso_retribuido], T1.[Perfiles_jornadas_tramos.Horas_efectivas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi], T1.[Perfiles_jornadas_tramos.Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.Minutos_descanso_ofi], T1.[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], T1.[Perfiles_jornadas_tramos.Horas_efectivas_ofi], T1.[Perfiles_jornadas_tramos.Hora_entrada_margen], T1.[Perfiles_jornadas_tramos.Hora_salida_margen], T1.[Perfiles_jornadas_tramos.Dias_efectivos])
    FROM (
        SELECT 
            T.Fk_perfil_jornada AS [Perfiles_jornadas_tramos.Fk_perfil_jornada], 
            T.Tramo AS [Perfiles_jornadas_tramos.Tramo], 
            T.Hora_entrada AS [Perfiles_jornadas_tramos.Hora_entrada], 
            T.Hora_salida AS [Perfiles_jornadas_tramos.Hora_salida], 
            T.Minutos_descanso AS [Perfiles_jornadas_tramos.Minutos_descanso], 
            T.Descanso_retribuido AS [Perfiles_jornadas_tramos.Descanso_retribuido], 
            T.Horas_efectivas AS [Perfiles_jornadas_tramos.Horas_efectivas], 
            T.Hora_entrada_ofi AS [Perfiles_jornadas_tramos.Hora_entrada_ofi], 
            T.Hora_salida_ofi AS [Perfiles_jornadas_tramos.Hora_salida_ofi], 
            T.Minutos_descanso_ofi AS [Perfiles_jornadas_tramos.Minutos_descanso_ofi], 
            T.Descanso_retribuido_ofi AS [Perfiles_jornadas_tramos.Descanso_retribuido_ofi], 
            T.Horas_efectivas_ofi AS [Perfiles_jornadas_tramos.Horas_efectivas_ofi], 
            T.Hora_entrada_margen AS [Perfiles_jornadas_tramos.Hora_entrada_margen], 
            T.Hora_salida_margen AS [Perfiles_jornadas_tramos.Hora_salida_margen], 
            T.Dias_efectivos AS [Perfiles_jornadas_tramos.Dias_efectivos], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Perfiles_jornadas_tramos AS T
    ) AS T1");
            // The result equals the single appended literal, just as the other methods return
            // theirs directly. The key must name the set that the query constructs, here
            // Perfiles_jornadas_tramos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Perfiles_jornadas_tramos", sb.ToString());
        }
        /// <summary>
        /// Tipos_contrato has the same two-column shape as Param_analisis_grupos. The name
        /// Tipos_contrato appears three separate times: as the set name in the key, as the
        /// SolrelorModel type and as the store table. A rename in the model must be made in each
        /// place where it applies.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView765()
        {
            // Both columns keep their store names as property names: Codigo maps to
            // Tipos_contrato.Codigo and Descripcion to Tipos_contrato.Descripcion. No conversion
            // or default is applied, so a null in either store column reaches the constructor
            // unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_contrato", @"
    SELECT VALUE -- Constructing Tipos_contrato
        [SolrelorModel.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_contrato.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_contrato.Codigo], 
            T.Descripcion AS [Tipos_contrato.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_contrato AS T
    ) AS T1");
        }
        /// <summary>
        /// Tipo_incidencia reads seven columns, from Codigo to Enable_tiquets. The view applies no
        /// filter, so rows with No_mostrar_en_calendario set are still loaded. Any such filtering
        /// has to happen in the queries that read this set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView766()
        {
            // No_mostrar_en_calendario, No_incluir_en_calculo_horas_crm and Enable_tiquets are
            // adjacent in the argument list. Their positions must match the constructor's
            // parameter order, because one placed in another's slot is not checked by name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_incidencia", @"
    SELECT VALUE -- Constructing Tipo_incidencia
        [SolrelorModel.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm], T1.[Tipo_incidencia.Enable_tiquets])
    FROM (
        SELECT 
            T.Codigo AS [Tipo_incidencia.Codigo], 
            T.Descripcion AS [Tipo_incidencia.Descripcion], 
            T.No_mostrar_en_calendario AS [Tipo_incidencia.No_mostrar_en_calendario], 
            T.Clase_incidencia AS [Tipo_incidencia.Clase_incidencia], 
            T.Inci_o_res AS [Tipo_incidencia.Inci_o_res], 
            T.No_incluir_en_calculo_horas_crm AS [Tipo_incidencia.No_incluir_en_calculo_horas_crm], 
            T.Enable_tiquets AS [Tipo_incidencia.Enable_tiquets], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipo_incidencia AS T
    ) AS T1");
        }
        /// <summary>
        /// Asientos_cabecera reads fourteen columns, from id to Fecha_validar_integracion. Several
        /// names are written in lower case (id, fk_ejercicio_contable, observaciones, fecha,
        /// numero_asiento, no_integrar), while the rest are capitalised. When adding or moving a
        /// column, copy each spelling as it stands in both the inner select and the outer argument
        /// list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView767()
        {
            // The origin columns Fk_asiento_origen, Ejercicio_origen and Numero_asiento_origen are
            // loaded as plain values. The query does not join to the entry they refer to, so any
            // related header must be fetched separately.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_cabecera", @"
    SELECT VALUE -- Constructing Asientos_cabecera
        [SolrelorModel.Asientos_cabecera](T1.[Asientos_cabecera.id], T1.[Asientos_cabecera.fk_ejercicio_contable], T1.[Asientos_cabecera.observaciones], T1.[Asientos_cabecera.fecha], T1.[Asientos_cabecera.numero_asiento], T1.[Asientos_cabecera.Fecha_integracion], T1.[Asientos_cabecera.Concepto], T1.[Asientos_cabecera.Usuario_modificacion], T1.[Asientos_cabecera.Fecha_modificacion], T1.[Asientos_cabecera.Fk_asiento_origen], T1.[Asientos_cabecera.Ejercicio_origen], T1.[Asientos_cabecera.Numero_asiento_origen], T1.[Asientos_cabecera.no_integrar], T1.[Asientos_cabecera.Fecha_validar_integracion])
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
        FROM SolrelorModelStoreContainer.Asientos_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Incidencia_acciones loads only Id and two Fk_ columns. The query follows no
        /// relationship, so the rows named by Fk_incidencia and Fk_tipo_incidencia are not loaded
        /// or checked by this view. Their values are passed through as stored, including null.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView768()
        {
            // Fk_incidencia and Fk_tipo_incidencia are adjacent arguments of the same kind. Their
            // order must match the constructor, because swapping them would link each action to
            // the wrong record without any error.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Incidencia_acciones", @"
    SELECT VALUE -- Constructing Incidencia_acciones
        [SolrelorModel.Incidencia_acciones](T1.[Incidencia_acciones.Id], T1.[Incidencia_acciones.Fk_incidencia], T1.[Incidencia_acciones.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Id AS [Incidencia_acciones.Id], 
            T.Fk_incidencia AS [Incidencia_acciones.Fk_incidencia], 
            T.Fk_tipo_incidencia AS [Incidencia_acciones.Fk_tipo_incidencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Incidencia_acciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Asientos_codigos_reparto loads seven columns. Activo is read like any other column and
        /// not used as a filter, so the set also includes rows whose Activo marks them as not
        /// active.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView769()
        {
            // The store column is written T.[Fk_campaña], an escaped identifier, so the whole
            // name, including ñ, is read as one column name. The alias
            // [Asientos_codigos_reparto.Fk_campaña] carries the same character, and the outer list
            // must match it exactly for the member lookup on T1 to succeed.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_codigos_reparto", @"
    SELECT VALUE -- Constructing Asientos_codigos_reparto
        [SolrelorModel.Asientos_codigos_reparto](T1.[Asientos_codigos_reparto.codigo], T1.[Asientos_codigos_reparto.descripcion], T1.[Asientos_codigos_reparto.fk_tipo_reparto], T1.[Asientos_codigos_reparto.Fk_seccion], T1.[Asientos_codigos_reparto.Fk_campaña], T1.[Asientos_codigos_reparto.Codigo_alralia], T1.[Asientos_codigos_reparto.Activo])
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
        FROM SolrelorModelStoreContainer.Asientos_codigos_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Facturas_venta_lineas is the widest view in the class, running from Id to
        /// Importe_base_incrementado. Derived amounts such as Importe_bruto, Importe_base,
        /// Importe_iva and Importe_total_linea are loaded exactly as stored. The query does no
        /// arithmetic, so it never recomputes them from Cantidad, the prices or the discount
        /// values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView770()
        {
            // As in GetView764, 9059 is a starting capacity only. Adding columns past that size
            // makes the builder grow and never truncates the query.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(9059);
            // The outer constructor takes its arguments by position. The order of the T1 columns
            // must follow the property order of SolrelorModel.Facturas_venta_lineas exactly. A
            // swapped pair of columns with the same type would load silently into the wrong
            // properties, for example Importe_dto1 into Importe_dto2.
            sb.Append(@"
    SELECT VALUE -- Constructing Facturas_venta_lineas
        [SolrelorModel.Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_lineas.Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Linea], T1.[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_descripcion], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas.Articulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.Precio_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_venta_lineas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_lineas.Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_lineas.Imp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lineas.Tipo_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_venta_lineas.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Facturas_venta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Facturas_venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisiones], T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Importe_comision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_lineas.Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_venta_lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_venta_lineas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Facturas_venta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Facturas_venta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_total_linea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_lineas.Centro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta_lineas.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Facturas_venta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asociado], T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Cantidad_anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_lineas.Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Facturas_venta_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta_lineas.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_venta_lineas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas_venta_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[Facturas_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T1.[Facturas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_expediente], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lineas.Num_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_lineas.Precio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Facturas_venta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[Facturas_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1], T1.[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_validacion2], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_lineas.Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])
    FROM (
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
        FROM SolrelorModelStoreContainer.Facturas_venta_lineas AS T
    ) AS T1");
            // The key and the constructed type both use the name Facturas_venta_lineas. The key is
            // what identifies which set this query defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_lineas", sb.ToString());
        }
        /// <summary>
        /// Facturas_venta_repartos reads importe and Porcentaje as separate stored values. The view
        /// does not derive one from the other, or from the invoice line that fk_linea refers to, so
        /// the two can only agree if the stored rows agree.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView771()
        {
            // The lower-case names id, fk_codigo_reparto, importe and fk_linea sit beside the
            // capitalised Porcentaje. Each alias repeats the store spelling, and the outer list
            // must refer to it the same way.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta_repartos", @"
    SELECT VALUE -- Constructing Facturas_venta_repartos
        [SolrelorModel.Facturas_venta_repartos](T1.[Facturas_venta_repartos.id], T1.[Facturas_venta_repartos.fk_codigo_reparto], T1.[Facturas_venta_repartos.importe], T1.[Facturas_venta_repartos.fk_linea], T1.[Facturas_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Facturas_venta_repartos.id], 
            T.fk_codigo_reparto AS [Facturas_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Facturas_venta_repartos.importe], 
            T.fk_linea AS [Facturas_venta_repartos.fk_linea], 
            T.Porcentaje AS [Facturas_venta_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_venta_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Calendarios_operarios loads ten columns, from Id to Notas. Usuario_creacion and
        /// Usuario_modificacion sit side by side, and so do Fecha_creacion and Fecha_modificacion.
        /// In each pair creation comes before modification. That order must match the constructor,
        /// since a swap would load each value into the other's property without error.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView772()
        {
            // Horas_laborables_teoricas and Horas_vacaciones_teoricas come straight from their
            // store columns. They are not summed from Calendarios_operarios_lineas, so they can
            // differ from the lines that exist for the same calendar.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calendarios_operarios", @"
    SELECT VALUE -- Constructing Calendarios_operarios
        [SolrelorModel.Calendarios_operarios](T1.[Calendarios_operarios.Id], T1.[Calendarios_operarios.Fk_operario], T1.[Calendarios_operarios.Anyo], T1.[Calendarios_operarios.Usuario_creacion], T1.[Calendarios_operarios.Usuario_modificacion], T1.[Calendarios_operarios.Fecha_creacion], T1.[Calendarios_operarios.Fecha_modificacion], T1.[Calendarios_operarios.Horas_laborables_teoricas], T1.[Calendarios_operarios.Horas_vacaciones_teoricas], T1.[Calendarios_operarios.Notas])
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
        FROM SolrelorModelStoreContainer.Calendarios_operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Calendarios_operarios_lineas reads four columns: Id, Fk_cabecera, Fecha and
        /// Fk_perfil_jornada. Fk_perfil_jornada shares its name with the first column of
        /// Perfiles_jornadas_tramos, but the shared name implies no join. Each view reads only its
        /// own store table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView773()
        {
            // Fecha and Fk_perfil_jornada are loaded as stored. Nothing here stops two lines with
            // the same Fk_cabecera and Fecha from both becoming entities, because every store row
            // produces one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calendarios_operarios_lineas", @"
    SELECT VALUE -- Constructing Calendarios_operarios_lineas
        [SolrelorModel.Calendarios_operarios_lineas](T1.[Calendarios_operarios_lineas.Id], T1.[Calendarios_operarios_lineas.Fk_cabecera], T1.[Calendarios_operarios_lineas.Fecha], T1.[Calendarios_operarios_lineas.Fk_perfil_jornada])
    FROM (
        SELECT 
            T.Id AS [Calendarios_operarios_lineas.Id], 
            T.Fk_cabecera AS [Calendarios_operarios_lineas.Fk_cabecera], 
            T.Fecha AS [Calendarios_operarios_lineas.Fecha], 
            T.Fk_perfil_jornada AS [Calendarios_operarios_lineas.Fk_perfil_jornada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Calendarios_operarios_lineas AS T
    ) AS T1");
        }
    }
}
