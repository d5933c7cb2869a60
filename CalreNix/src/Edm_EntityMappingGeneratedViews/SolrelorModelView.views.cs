/*
 * Supplies Entity Framework mapping views, each as a pair whose key names a store extent in
 * SolrelorModelStoreContainer and whose value is Entity SQL text that rebuilds that extent's rows
 * from a conceptual entity set under Entities. Every view has the same two-level shape: an inner
 * SELECT reads one entity set, renames each property to an alias and adds a constant True column
 * named _from0, and an outer SELECT VALUE passes the aliases to the SolrelorModel.Store type
 * constructor. None of the views filters or joins, so each entity row yields exactly one store
 * row. The methods share no fields and can be called in any order, and each one builds a new pair
 * on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {       
        /// <summary>
        /// Index 329: Emcs
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView329()
        {
            // Maps the conceptual entity set Entities.Emcss back to the store extent
            // SolrelorModelStoreContainer.Emcs. The set name has a doubled "s" while the extent
            // does not. Both strings must stay as written, since each one is matched against a
            // name in the model. Some inner aliases use an underscore (Emcs_Id) and others use a
            // dotted name in brackets ([Emcs.Fk_serie]). The brackets are required wherever an
            // alias contains a dot. The two alias styles can be mixed freely, as long as each
            // outer reference uses the same spelling as its alias. There are 23 constructor
            // arguments, and they are matched by position.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Emcs", @"
    SELECT VALUE -- Constructing Emcs
        [SolrelorModel.Store.Emcs](T1.Emcs_Id, T1.Emcs_Tipo, T1.Emcs_SerieTipoDoc, T1.[Emcs.Fk_serie], T1.Emcs_Numero, T1.Emcs_Fecha, T1.Emcs_Arc, T1.Emcs_Objeto, T1.Emcs_Estado, T1.[Emcs.Fecha_validado], T1.[Emcs.Fk_centro], T1.[Emcs.Fk_empresa], T1.[Emcs.Fk_persona], T1.[Emcs.Fk_art_partida1], T1.[Emcs.Num_ref_local], T1.Emcs_Csv, T1.Emcs_Notas, T1.[Emcs.Fecha_hora_expedicion], T1.[Emcs.Num_secuencia], T1.[Emcs.Usuario_creacion], T1.[Emcs.Usuario_modificacion], T1.[Emcs.Fecha_creacion], T1.[Emcs.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Emcs_Id, 
            T.Tipo AS Emcs_Tipo, 
            T.SerieTipoDoc AS Emcs_SerieTipoDoc, 
            T.Fk_serie AS [Emcs.Fk_serie], 
            T.Numero AS Emcs_Numero, 
            T.Fecha AS Emcs_Fecha, 
            T.Arc AS Emcs_Arc, 
            T.Objeto AS Emcs_Objeto, 
            T.Estado AS Emcs_Estado, 
            T.Fecha_validado AS [Emcs.Fecha_validado], 
            T.Fk_centro AS [Emcs.Fk_centro], 
            T.Fk_empresa AS [Emcs.Fk_empresa], 
            T.Fk_persona AS [Emcs.Fk_persona], 
            T.Fk_art_partida1 AS [Emcs.Fk_art_partida1], 
            T.Num_ref_local AS [Emcs.Num_ref_local], 
            T.Csv AS Emcs_Csv, 
            T.Notas AS Emcs_Notas, 
            T.Fecha_hora_expedicion AS [Emcs.Fecha_hora_expedicion], 
            T.Num_secuencia AS [Emcs.Num_secuencia], 
            T.Usuario_creacion AS [Emcs.Usuario_creacion], 
            T.Usuario_modificacion AS [Emcs.Usuario_modificacion], 
            T.Fecha_creacion AS [Emcs.Fecha_creacion], 
            T.Fecha_modificacion AS [Emcs.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Emcss AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 330: Param_analisis_grupos
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView330()
        {
            // Builds the view for the store extent of the same name, with a two-argument
            // constructor: Codigo first and Descripcion second. Both aliases use the bracketed
            // dotted form, so the extent name, the store type suffix and the alias prefix all read
            // Param_analisis_grupos. To copy this view as a template for another simple code
            // table, replace the name in five places: the key, the constructor type, both alias
            // prefixes and the FROM set. If any one of them is missed, that string no longer names
            // the same extent as the others.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Param_analisis_grupos", @"
    SELECT VALUE -- Constructing Param_analisis_grupos
        [SolrelorModel.Store.Param_analisis_grupos](T1.[Param_analisis_grupos.Codigo], T1.[Param_analisis_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Param_analisis_grupos.Codigo], 
            T.Descripcion AS [Param_analisis_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Param_analisis_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 331: Productores
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView331()
        {
            // Builds the view with seven positional arguments. Positions 4 and 6 (Particion and
            // Declarante) use underscore aliases, and the other five use bracketed dotted aliases.
            // Each outer reference must therefore keep the spelling its alias has. For example,
            // T1.Productores_Particion works, but T1.[Productores.Particion] would refer to an
            // alias that does not exist. Fk_persona sits at position 3 and Fk_representante at
            // position 7. Both read like references to another row, so an accidental swap of the
            // two would not stand out on reading.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Productores", @"
    SELECT VALUE -- Constructing Productores
        [SolrelorModel.Store.Productores](T1.[Productores.Id_finca], T1.[Productores.Tipo_seccion], T1.[Productores.Fk_persona], T1.Productores_Particion, T1.[Productores.Regimen_tenencia], T1.Productores_Declarante, T1.[Productores.Fk_representante])
    FROM (
        SELECT 
            T.Id_finca AS [Productores.Id_finca], 
            T.Tipo_seccion AS [Productores.Tipo_seccion], 
            T.Fk_persona AS [Productores.Fk_persona], 
            T.Particion AS Productores_Particion, 
            T.Regimen_tenencia AS [Productores.Regimen_tenencia], 
            T.Declarante AS Productores_Declarante, 
            T.Fk_representante AS [Productores.Fk_representante], 
            True AS _from0
        FROM Entities.Productores AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 332: Perfiles_jornadas_tramos
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView332()
        {
            // Builds the view for schedule segments with 15 positional arguments. After
            // Fk_perfil_jornada and Tramo, the same five-part block appears twice: Hora_entrada,
            // Hora_salida, Minutos_descanso, Descanso_retribuido and Horas_efectivas occupy
            // positions 3 to 7, and their _ofi twins occupy positions 8 to 12. Next come
            // Hora_entrada_margen and Hora_salida_margen at positions 13 and 14, then
            // Dias_efectivos at position 15. Because the names differ only by suffix, a change to
            // one block is easy to apply to its twin by mistake. For example, reading
            // Hora_entrada_ofi into position 3 would still parse, but it would fill the wrong
            // column.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Perfiles_jornadas_tramos", @"
    SELECT VALUE -- Constructing Perfiles_jornadas_tramos
        [SolrelorModel.Store.Perfiles_jornadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jornada], T1.[Perfiles_jornadas_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entrada], T1.[Perfiles_jornadas_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Minutos_descanso], T1.[Perfiles_jornadas_tramos.Descanso_retribuido], T1.[Perfiles_jornadas_tramos.Horas_efectivas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi], T1.[Perfiles_jornadas_tramos.Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.Minutos_descanso_ofi], T1.[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], T1.[Perfiles_jornadas_tramos.Horas_efectivas_ofi], T1.[Perfiles_jornadas_tramos.Hora_entrada_margen], T1.[Perfiles_jornadas_tramos.Hora_salida_margen], T1.[Perfiles_jornadas_tramos.Dias_efectivos])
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
        FROM Entities.Perfiles_jornadas_tramos AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 333: Tipos_contrato
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView333()
        {
            // Builds the view with the same two-argument shape as the Param_analisis_grupos view:
            // Codigo at position 1 and Descripcion at position 2, both with bracketed dotted
            // aliases. Only the name differs between the two, and here it is the singular
            // Tipos_contrato, used identically in the key, the store type, the aliases and
            // Entities.Tipos_contrato. The views have no shared helper, so an edit made to one of
            // these two methods is not reflected in the other.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Tipos_contrato", @"
    SELECT VALUE -- Constructing Tipos_contrato
        [SolrelorModel.Store.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_contrato.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_contrato.Codigo], 
            T.Descripcion AS [Tipos_contrato.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_contrato AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 334: Tipo_incidencia
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView334()
        {
            // Builds the view with seven positional arguments: Codigo, Descripcion,
            // No_mostrar_en_calendario, Clase_incidencia, Inci_o_res,
            // No_incluir_en_calculo_horas_crm and Enable_tiquets. The two names that begin with
            // No_ sit at positions 3 and 6, with other columns between them. Reordering them in
            // only one of the two lists would bind each value to the other column's place without
            // any error. Enable_tiquets is last, so a column added after it needs to be appended
            // at the end of both the inner select and the constructor list.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Tipo_incidencia", @"
    SELECT VALUE -- Constructing Tipo_incidencia
        [SolrelorModel.Store.Tipo_incidencia](T1.[Tipo_incidencia.Codigo], T1.[Tipo_incidencia.Descripcion], T1.[Tipo_incidencia.No_mostrar_en_calendario], T1.[Tipo_incidencia.Clase_incidencia], T1.[Tipo_incidencia.Inci_o_res], T1.[Tipo_incidencia.No_incluir_en_calculo_horas_crm], T1.[Tipo_incidencia.Enable_tiquets])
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
        FROM Entities.Tipo_incidencia AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 335: Asientos_cabecera
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView335()
        {
            // Builds the view with 14 positional arguments whose names mix casing. The names id,
            // fk_ejercicio_contable, observaciones, fecha, numero_asiento and no_integrar are
            // lower-case, while the other eight are capitalized. Each one is written the same way
            // in the property read, the alias and the outer reference, so keep the casing exactly
            // as written wherever a name appears. Related names are far apart: numero_asiento is
            // at position 5 and Numero_asiento_origen at position 12, with Fk_asiento_origen at 10
            // and Ejercicio_origen at 11. Inserting a column between them shifts every later
            // argument by one.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Asientos_cabecera", @"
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
        /// Index 336: Incidencia_acciones
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView336()
        {
            // Builds the smallest keyed view here, with three positional arguments: Id, then
            // Fk_incidencia, then Fk_tipo_incidencia. The last two differ only by the tipo_
            // segment in the middle of the name. In this order, a row with Fk_incidencia 5 and
            // Fk_tipo_incidencia 2 passes 5 as the second constructor argument and 2 as the third.
            // Swapping the two names in only one list would put 2 in the second position and 5 in
            // the third, and no error would be raised.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Incidencia_acciones", @"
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
        /// Index 337: Asientos_codigos_reparto
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView337()
        {
            // Builds the view with seven positional arguments. Position 5 reads the property as
            // T.[Fk_campaña], in brackets, while every other property in this file is read without
            // them. Keep both the brackets and the ñ as written in the read, the alias and the
            // outer reference, since each one has to name the same property and alias. Like the
            // Asientos_cabecera view, this one mixes casing: codigo, descripcion and
            // fk_tipo_reparto are lower-case, while Fk_seccion, Codigo_alralia and Activo are
            // capitalized.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Asientos_codigos_reparto", @"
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
        /// Index 338: Facturas_venta_lineas
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView338()
        {
            // This is the widest view in the set. The store type constructor takes its arguments
            // by position, not by name, so the order of the T1 columns in the constructor call
            // must match the property order of SolrelorModel.Store.Facturas_venta_lineas exactly.
            // If two columns of the same type are swapped, for example Importe_dto1 and
            // Importe_dto2, or Valor_comision1 and Valor_comision2, the view still parses. The
            // values are then written to the wrong columns with no error. Each alias in the inner
            // SELECT must also match the name used in the outer constructor list. Any added,
            // removed or renamed column therefore needs three matching edits: the conceptual
            // property read from T, the alias, and its place in the constructor list.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Facturas_venta_lineas", @"
    SELECT VALUE -- Constructing Facturas_venta_lineas
        [SolrelorModel.Store.Facturas_venta_lineas](T1.[Facturas_venta_lineas.Id], T1.[Facturas_venta_lineas.Serie], T1.[Facturas_venta_lineas.Numero], T1.[Facturas_venta_lineas.Linea], T1.[Facturas_venta_lineas.Articulo], T1.[Facturas_venta_lineas.Articulo_descripcion], T1.[Facturas_venta_lineas.No_inventariable], T1.[Facturas_venta_lineas.Articulo_kit], T1.[Facturas_venta_lineas.Linea_kit], T1.[Facturas_venta_lineas.Precio_coste_articulo], T1.[Facturas_venta_lineas.Precio_bruto], T1.[Facturas_venta_lineas.Precio_neto], T1.[Facturas_venta_lineas.Bultos], T1.[Facturas_venta_lineas.Cantidad], T1.[Facturas_venta_lineas.Importe_bruto], T1.[Facturas_venta_lineas.Imp_dto_pp], T1.[Facturas_venta_lineas.Imp_dto_esp], T1.[Facturas_venta_lineas.Tipo_calculo_dto1], T1.[Facturas_venta_lineas.Valor_dto1], T1.[Facturas_venta_lineas.Importe_dto1], T1.[Facturas_venta_lineas.Tipo_calculo_dto2], T1.[Facturas_venta_lineas.Aplicacion_dto2], T1.[Facturas_venta_lineas.Valor_dto2], T1.[Facturas_venta_lineas.Importe_dto2], T1.[Facturas_venta_lineas.Tipo_calculo_comisiones], T1.[Facturas_venta_lineas.Valor_comision1], T1.[Facturas_venta_lineas.Importe_comision1], T1.[Facturas_venta_lineas.Valor_comision2], T1.[Facturas_venta_lineas.Importe_comision2], T1.[Facturas_venta_lineas.Importe_base], T1.[Facturas_venta_lineas.Valor_iva], T1.[Facturas_venta_lineas.Importe_iva], T1.[Facturas_venta_lineas.Valor_recargo], T1.[Facturas_venta_lineas.Importe_recargo], T1.[Facturas_venta_lineas.Valor_irpf], T1.[Facturas_venta_lineas.Importe_irpf], T1.[Facturas_venta_lineas.Importe_otros_impuestos], T1.[Facturas_venta_lineas.Importe_total_linea], T1.[Facturas_venta_lineas.Centro_analitico1], T1.[Facturas_venta_lineas.Centro_analitico2], T1.[Facturas_venta_lineas.Codigo_iva], T1.[Facturas_venta_lineas.Aplicacion_irpf], T1.[Facturas_venta_lineas.Tipo_doc_asociado], T1.[Facturas_venta_lineas.Serie_doc_asociado], T1.[Facturas_venta_lineas.Numero_doc_asociado], T1.[Facturas_venta_lineas.Id_doc_asociado], T1.[Facturas_venta_lineas.Cantidad_anulada], T1.[Facturas_venta_lineas.Anular_restante], T1.[Facturas_venta_lineas.Observaciones], T1.[Facturas_venta_lineas.Fk_cuenta_contable], T1.[Facturas_venta_lineas.Orden], T1.[Facturas_venta_lineas.Peso_bruto], T1.[Facturas_venta_lineas.Peso_neto], T1.[Facturas_venta_lineas.Descripcion_dto1], T1.[Facturas_venta_lineas.Descripcion_dto2], T1.[Facturas_venta_lineas.Promocion], T1.[Facturas_venta_lineas.PVP], T1.[Facturas_venta_lineas.Importe_impuestos_incluidos], T1.[Facturas_venta_lineas.Importe_neto], T1.[Facturas_venta_lineas.Fk_expediente], T1.[Facturas_venta_lineas.Serie_expediente], T1.[Facturas_venta_lineas.Numero_expediente], T1.[Facturas_venta_lineas.Tarifa_iva_incluido], T1.[Facturas_venta_lineas.Num_pales], T1.[Facturas_venta_lineas.Num_pisos_pale], T1.[Facturas_venta_lineas.Precio_tarifa], T1.[Facturas_venta_lineas.Precio_con_dtos_linea], T1.[Facturas_venta_lineas.Cantidad_por_bulto], T1.[Facturas_venta_lineas.Cantidad2], T1.[Facturas_venta_lineas.Precio2], T1.[Facturas_venta_lineas.Autoconsumo0_excedido1], T1.[Facturas_venta_lineas.Id_validacion1], T1.[Facturas_venta_lineas.Id_validacion2], T1.[Facturas_venta_lineas.Observaciones_internas], T1.[Facturas_venta_lineas.Automatica], T1.[Facturas_venta_lineas.Importe_base_incrementado])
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
        FROM Entities.Facturas_venta_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Index 339: Facturas_venta_repartos
        /// </summary>
        /// <returns>KeyValuePair of extent name and view text.</returns>
        private KeyValuePair<string, string> GetView339()
        {
            // Builds the view for the rows that split an invoice line into distribution codes,
            // with five positional arguments: id, fk_codigo_reparto, importe, fk_linea and
            // Porcentaje. The first four names are lower-case and Porcentaje is capitalized, and
            // each casing is repeated unchanged in the alias and the outer reference. The view
            // reads only Entities.Facturas_venta_repartos. The link to a line is passed through as
            // the plain fk_linea value at position 4, and no join to Facturas_venta_lineas is
            // made. A row therefore maps the same way whether or not the line it points to is
            // present.
            return new KeyValuePair<string, string>( "SolrelorModelStoreContainer.Facturas_venta_repartos", @"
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
    }
}
