/*
 * Supplies Entity Framework mapping views for ten store-side entity sets. Each view is a pair: the
 * store extent's full name, and an Entity SQL query that rebuilds that table's rows from the
 * conceptual set of the same name in the Entities container. The class derives from
 * EntityViewContainer in System.Data.Mapping. GetView340 through GetView349 are private,
 * parameterless and share no state, so they can run in any order. Every query has two layers: an
 * inner SELECT that reads and renames each conceptual property, and an outer SELECT VALUE that
 * passes those renamed columns by position to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// The type contains views for the default entity container and its base entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        ///<summary>
        /// Returns Calendarios_operarios.
        /// </summary>
        private KeyValuePair<string, string> GetView340()
        {
            // The key must spell the store container and set exactly as written, because it names
            // the store extent this query defines. The outer constructor takes its ten arguments
            // by position, so their order must follow the property order of
            // SolrelorModel.Store.Calendarios_operarios. For example, the third argument is
            // [Calendarios_operarios.Anyo], which the inner query fills from T.Anyo. If two
            // arguments of the same type were swapped, the query would still parse, but each value
            // would land in the other column.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Calendarios_operarios", @"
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
        /// Returns Calendarios_operarios_lineas.
        /// </summary>
        private KeyValuePair<string, string> GetView341()
        {
            // Same two-layer shape with four columns, each copied one-to-one: Id, Fk_cabecera,
            // Fecha and Fk_perfil_jornada. An alias such as [Calendarios_operarios_lineas.Fecha]
            // contains a dot, and the brackets are what make it a single identifier. The outer
            // reference must repeat the identical bracketed text, or the name will not resolve
            // when the query is parsed. The constant _from0 column is produced in the inner query
            // alongside the data but is not passed to the constructor.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Calendarios_operarios_lineas", @"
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
        /// Returns Movimientos.
        /// </summary>
        private KeyValuePair<string, string> GetView342()
        {
            // This view mixes two alias styles. Some columns use plain underscore names such as
            // Movimientos_Id or Movimientos_Precio; the rest use bracketed dotted names such as
            // [Movimientos.E_S_N]. Each outer argument must repeat its inner alias in the same
            // style. The seventh argument, Movimientos_Movimiento, is read from the conceptual
            // property Movimiento1, so the two names differ here, and renaming either side means
            // editing this line. Fk_campaña is written in bracketed form both as the source
            // T.[Fk_campaña] and in its alias. All 34 constructor arguments are positional.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Movimientos", @"
    SELECT VALUE -- Constructing Movimientos
        [SolrelorModel.Store.Movimientos](T1.Movimientos_Id, T1.[Movimientos.E_S_N], T1.[Movimientos.Fecha_hora], T1.[Movimientos.Fecha_hora_real], T1.Movimientos_SerieTipoDoc, T1.[Movimientos.Tipo_movimiento], T1.Movimientos_Movimiento, T1.Movimientos_Linea, T1.Movimientos_Articulo, T1.[Movimientos.Articulo_descripcion], T1.Movimientos_Almacen, T1.Movimientos_Lote, T1.[Movimientos.No_inventariable], T1.[Movimientos.Precio_coste_articulo], T1.Movimientos_Precio, T1.[Movimientos.Precio_coste_lote], T1.Movimientos_Bultos, T1.Movimientos_Cantidad, T1.[Movimientos.Importe_base], T1.Movimientos_Pmp, T1.[Movimientos.Fk_centro], T1.[Movimientos.Fk_op_cierre], T1.[Movimientos.Aux_codigo], T1.[Movimientos.Fecha_cierre_inv], T1.[Movimientos.Num_eti_desde], T1.[Movimientos.Num_eti_hasta], T1.[Movimientos.Lote_etiqueta], T1.[Movimientos.Pmp_lote], T1.[Movimientos.Precio_original], T1.[Movimientos.Fecha_consolidacion_inventario], T1.[Movimientos.Fk_pais_destino_origen], T1.[Movimientos.Fk_campaña], T1.[Movimientos.Fk_persona], T1.[Movimientos.Forzar_precio])
    FROM (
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
        }
        
        /// <summary>
        /// Returns OP_control_pesos_ops.
        /// </summary>
        private KeyValuePair<string, string> GetView343()
        {
            // Maps seven columns straight across in the order Id, Fk_op_control_pesos_cab, Fk_op,
            // Serie, Numero, Cantidad, Articulo. No value is computed and the inner query has no
            // WHERE clause. So every entity in Entities.OP_control_pesos_ops yields exactly one
            // store row, and an empty conceptual set gives an empty view rather than an error.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.OP_control_pesos_ops", @"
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
        /// Returns Departamentos.
        /// </summary>
        private KeyValuePair<string, string> GetView344()
        {
            // Worked trace: a conceptual Departamentos entity with Id 4 becomes an inner row whose
            // Departamentos_Id is 4. The outer constructor then uses that value as the first of
            // its five arguments, and the entity's Enable_tiquets value arrives fifth. Id and
            // Descripcion use the underscore alias style, while the three margin and tiquets
            // columns use the dotted bracketed style. A search for one style alone will therefore
            // miss some columns.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Departamentos", @"
    SELECT VALUE -- Constructing Departamentos
        [SolrelorModel.Store.Departamentos](T1.Departamentos_Id, T1.Departamentos_Descripcion, T1.[Departamentos.Margen_superior_horas_extras], T1.[Departamentos.Margen_inferior_horas_extras], T1.[Departamentos.Enable_tiquets])
    FROM (
        SELECT 
            T.Id AS Departamentos_Id, 
            T.Descripcion AS Departamentos_Descripcion, 
            T.Margen_superior_horas_extras AS [Departamentos.Margen_superior_horas_extras], 
            T.Margen_inferior_horas_extras AS [Departamentos.Margen_inferior_horas_extras], 
            T.Enable_tiquets AS [Departamentos.Enable_tiquets], 
            True AS _from0
        FROM Entities.Departamentos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns OP_control_pesos_cabecera.
        /// </summary>
        private KeyValuePair<string, string> GetView345()
        {
            // The constructor receives 25 arguments, and their order, not their names, decides
            // which store column gets each value. For instance, Limite_inferior is the 22nd
            // argument and Limite_superior the 23rd. OP and Fk_op are carried as separate columns,
            // so editing one does not touch the other. Adding a store column means adding both an
            // inner alias and an outer argument at the matching position.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.OP_control_pesos_cabecera", @"
    SELECT VALUE -- Constructing OP_control_pesos_cabecera
        [SolrelorModel.Store.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabecera.Id], T1.[OP_control_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.Fk_articulo], T1.[OP_control_pesos_cabecera.Tara], T1.[OP_control_pesos_cabecera.Peso], T1.[OP_control_pesos_cabecera.Fk_cliente], T1.[OP_control_pesos_cabecera.Fecha], T1.[OP_control_pesos_cabecera.Fecha_cierre], T1.[OP_control_pesos_cabecera.Peso_teorico], T1.[OP_control_pesos_cabecera.Fk_maquina], T1.[OP_control_pesos_cabecera.Muestreo_previo_cerrado], T1.[OP_control_pesos_cabecera.Peso_minimo], T1.[OP_control_pesos_cabecera.Password_cierre_OP_incorrecto], T1.[OP_control_pesos_cabecera.Fk_op], T1.[OP_control_pesos_cabecera.Cantidad], T1.[OP_control_pesos_cabecera.Correcta], T1.[OP_control_pesos_cabecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.Usuario_creacion], T1.[OP_control_pesos_cabecera.Tipo_control], T1.[OP_control_pesos_cabecera.Observaciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora], T1.[OP_control_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera.Limite_superior], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_control_pesos_cabecera.Autogenerada])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_cabecera.Id], 
            T.OP AS [OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [OP_control_pesos_cabecera.Fk_articulo], 
            T.Tara AS [OP_control_pesos_cabecera.Tara], 
            T.Peso AS [OP_control_pesos_cabecera.Peso], 
            T.Fk_cliente AS [OP_control_pesos_cabecera.Fk_cliente], 
            T.Fecha AS [OP_control_pesos_cabecera.Fecha], 
            T.Fecha_cierre AS [OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [OP_control_pesos_cabecera.Peso_teorico], 
            T.Fk_maquina AS [OP_control_pesos_cabecera.Fk_maquina], 
            T.Muestreo_previo_cerrado AS [OP_control_pesos_cabecera.Muestreo_previo_cerrado], 
            T.Peso_minimo AS [OP_control_pesos_cabecera.Peso_minimo], 
            T.Password_cierre_OP_incorrecto AS [OP_control_pesos_cabecera.Password_cierre_OP_incorrecto], 
            T.Fk_op AS [OP_control_pesos_cabecera.Fk_op], 
            T.Cantidad AS [OP_control_pesos_cabecera.Cantidad], 
            T.Correcta AS [OP_control_pesos_cabecera.Correcta], 
            T.Fecha_creacion AS [OP_control_pesos_cabecera.Fecha_creacion], 
            T.Usuario_creacion AS [OP_control_pesos_cabecera.Usuario_creacion], 
            T.Tipo_control AS [OP_control_pesos_cabecera.Tipo_control], 
            T.Observaciones AS [OP_control_pesos_cabecera.Observaciones], 
            T.Fk_maquina_envasadora AS [OP_control_pesos_cabecera.Fk_maquina_envasadora], 
            T.Limite_inferior AS [OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [OP_control_pesos_cabecera.Limite_superior], 
            T.Terminal_creacion AS [OP_control_pesos_cabecera.Terminal_creacion], 
            T.Autogenerada AS [OP_control_pesos_cabecera.Autogenerada], 
            True AS _from0
        FROM Entities.OP_control_pesos_cabecera AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns Series_safata.
        /// </summary>
        private KeyValuePair<string, string> GetView346()
        {
            // Unlike most views here, the first argument is Serie rather than an Id column, so
            // Serie is the store type's leading property. The four values Serie, Descripcion,
            // Ultimo_numero and Cerrada are copied unchanged. The query only reshapes rows and
            // computes nothing, so nothing in it changes Ultimo_numero.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Series_safata", @"
    SELECT VALUE -- Constructing Series_safata
        [SolrelorModel.Store.Series_safata](T1.[Series_safata.Serie], T1.[Series_safata.Descripcion], T1.[Series_safata.Ultimo_numero], T1.[Series_safata.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_safata.Serie], 
            T.Descripcion AS [Series_safata.Descripcion], 
            T.Ultimo_numero AS [Series_safata.Ultimo_numero], 
            T.Cerrada AS [Series_safata.Cerrada], 
            True AS _from0
        FROM Entities.Series_safata AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns Personas_grupos.
        /// </summary>
        private KeyValuePair<string, string> GetView347()
        {
            // Six columns, led by Codigo rather than Id, as in Series_safata and Maquinas. Every
            // alias uses the bracketed dotted form. For example, T.Estadistica_powerbi becomes
            // [Personas_grupos.Estadistica_powerbi], the sixth and last constructor argument.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Personas_grupos", @"
    SELECT VALUE -- Constructing Personas_grupos
        [SolrelorModel.Store.Personas_grupos](T1.[Personas_grupos.Codigo], T1.[Personas_grupos.Descripcion], T1.[Personas_grupos.Notas], T1.[Personas_grupos.Resumen_tpv], T1.[Personas_grupos.Fk_clase], T1.[Personas_grupos.Estadistica_powerbi])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos.Codigo], 
            T.Descripcion AS [Personas_grupos.Descripcion], 
            T.Notas AS [Personas_grupos.Notas], 
            T.Resumen_tpv AS [Personas_grupos.Resumen_tpv], 
            T.Fk_clase AS [Personas_grupos.Fk_clase], 
            T.Estadistica_powerbi AS [Personas_grupos.Estadistica_powerbi], 
            True AS _from0
        FROM Entities.Personas_grupos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns Maquinas.
        /// </summary>
        private KeyValuePair<string, string> GetView348()
        {
            // This is the widest view here, passing 46 positional arguments. They mix underscore
            // aliases such as Maquinas_Codigo, Maquinas_Ip and Maquinas_Observaciones with
            // bracketed dotted ones such as [Maquinas.Puerto_COM]. The whole query sits in a
            // verbatim string, so a double quote inside it would have to be doubled. A misspelled
            // alias or a wrong argument count is not caught at C# compile time; it only shows up
            // when the Entity SQL text is parsed.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Maquinas", @"
    SELECT VALUE -- Constructing Maquinas
        [SolrelorModel.Store.Maquinas](T1.Maquinas_Codigo, T1.Maquinas_Descripcion, T1.[Maquinas.Num_muestras_minimo], T1.Maquinas_Tipo, T1.Maquinas_Regexp, T1.Maquinas_Baudios, T1.[Maquinas.Bits_datos], T1.Maquinas_Paridad, T1.[Maquinas.Bits_parada], T1.Maquinas_Comentarios, T1.Maquinas_Marca, T1.Maquinas_Modelo, T1.[Maquinas.Num_serie], T1.[Maquinas.Num_certificado_verif_periodica], T1.[Maquinas.Num_certificado_ENAC], T1.[Maquinas.Fk_centro], T1.Maquinas_Ip, T1.[Maquinas.Valor_s_control_pesos], T1.[Maquinas.Enviar_peticion_peso], T1.[Maquinas.Texto_peticion_peso], T1.[Maquinas.Codigo_programacion_especifica], T1.[Maquinas.Sistema_inicio_y_fin], T1.[Maquinas.Texto_peticion_inicio], T1.[Maquinas.Texto_peticion_fin], T1.[Maquinas.Numero_terminal], T1.[Maquinas.Puerto_COM], T1.[Maquinas.Umbral_recepcion_datos], T1.[Maquinas.Confirmacion_peso], T1.[Maquinas.Bascula_readline], T1.[Maquinas.Bascula_discardBuffer], T1.[Maquinas.Fecha_alta], T1.[Maquinas.Fecha_baja], T1.[Maquinas.Codigo_alternativo], T1.Maquinas_Observaciones, T1.[Maquinas.Fk_departamento], T1.[Maquinas.Texto_peticion_peso_parcial], T1.[Maquinas.Timer_peticion_peso_ms], T1.[Maquinas.Valor_en_hexadecimal], T1.[Maquinas.Regexp_peso_parcial], T1.[Maquinas.Bascula_Acumular], T1.[Maquinas.Opciones_trama], T1.[Maquinas.Opciones_actualizacion], T1.[Maquinas.Orden_cuaderno_carga], T1.Maquinas_Usuario, T1.Maquinas_Password, T1.[Maquinas.Produccion_por_hora])
    FROM (
        SELECT 
            T.Codigo AS Maquinas_Codigo, 
            T.Descripcion AS Maquinas_Descripcion, 
            T.Num_muestras_minimo AS [Maquinas.Num_muestras_minimo], 
            T.Tipo AS Maquinas_Tipo, 
            T.Regexp AS Maquinas_Regexp, 
            T.Baudios AS Maquinas_Baudios, 
            T.Bits_datos AS [Maquinas.Bits_datos], 
            T.Paridad AS Maquinas_Paridad, 
            T.Bits_parada AS [Maquinas.Bits_parada], 
            T.Comentarios AS Maquinas_Comentarios, 
            T.Marca AS Maquinas_Marca, 
            T.Modelo AS Maquinas_Modelo, 
            T.Num_serie AS [Maquinas.Num_serie], 
            T.Num_certificado_verif_periodica AS [Maquinas.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [Maquinas.Num_certificado_ENAC], 
            T.Fk_centro AS [Maquinas.Fk_centro], 
            T.Ip AS Maquinas_Ip, 
            T.Valor_s_control_pesos AS [Maquinas.Valor_s_control_pesos], 
            T.Enviar_peticion_peso AS [Maquinas.Enviar_peticion_peso], 
            T.Texto_peticion_peso AS [Maquinas.Texto_peticion_peso], 
            T.Codigo_programacion_especifica AS [Maquinas.Codigo_programacion_especifica], 
            T.Sistema_inicio_y_fin AS [Maquinas.Sistema_inicio_y_fin], 
            T.Texto_peticion_inicio AS [Maquinas.Texto_peticion_inicio], 
            T.Texto_peticion_fin AS [Maquinas.Texto_peticion_fin], 
            T.Numero_terminal AS [Maquinas.Numero_terminal], 
            T.Puerto_COM AS [Maquinas.Puerto_COM], 
            T.Umbral_recepcion_datos AS [Maquinas.Umbral_recepcion_datos], 
            T.Confirmacion_peso AS [Maquinas.Confirmacion_peso], 
            T.Bascula_readline AS [Maquinas.Bascula_readline], 
            T.Bascula_discardBuffer AS [Maquinas.Bascula_discardBuffer], 
            T.Fecha_alta AS [Maquinas.Fecha_alta], 
            T.Fecha_baja AS [Maquinas.Fecha_baja], 
            T.Codigo_alternativo AS [Maquinas.Codigo_alternativo], 
            T.Observaciones AS Maquinas_Observaciones, 
            T.Fk_departamento AS [Maquinas.Fk_departamento], 
            T.Texto_peticion_peso_parcial AS [Maquinas.Texto_peticion_peso_parcial], 
            T.Timer_peticion_peso_ms AS [Maquinas.Timer_peticion_peso_ms], 
            T.Valor_en_hexadecimal AS [Maquinas.Valor_en_hexadecimal], 
            T.Regexp_peso_parcial AS [Maquinas.Regexp_peso_parcial], 
            T.Bascula_Acumular AS [Maquinas.Bascula_Acumular], 
            T.Opciones_trama AS [Maquinas.Opciones_trama], 
            T.Opciones_actualizacion AS [Maquinas.Opciones_actualizacion], 
            T.Orden_cuaderno_carga AS [Maquinas.Orden_cuaderno_carga], 
            T.Usuario AS Maquinas_Usuario, 
            T.Password AS Maquinas_Password, 
            T.Produccion_por_hora AS [Maquinas.Produccion_por_hora], 
            True AS _from0
        FROM Entities.Maquinas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns Rendimientos_industriales.
        /// </summary>
        private KeyValuePair<string, string> GetView349()
        {
            // Five columns copied unchanged: Id, Fk_persona, Desde_data, Fins_data and
            // Rendiment_industrial, in that constructor order. Each call builds a new KeyValuePair
            // from constant strings. Repeated calls therefore return equal results and have no
            // side effects, like the other view methods in this class.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Rendimientos_industriales", @"
    SELECT VALUE -- Constructing Rendimientos_industriales
        [SolrelorModel.Store.Rendimientos_industriales](T1.[Rendimientos_industriales.Id], T1.[Rendimientos_industriales.Fk_persona], T1.[Rendimientos_industriales.Desde_data], T1.[Rendimientos_industriales.Fins_data], T1.[Rendimientos_industriales.Rendiment_industrial])
    FROM (
        SELECT 
            T.Id AS [Rendimientos_industriales.Id], 
            T.Fk_persona AS [Rendimientos_industriales.Fk_persona], 
            T.Desde_data AS [Rendimientos_industriales.Desde_data], 
            T.Fins_data AS [Rendimientos_industriales.Fins_data], 
            T.Rendiment_industrial AS [Rendimientos_industriales.Rendiment_industrial], 
            True AS _from0
        FROM Entities.Rendimientos_industriales AS T
    ) AS T1");
        }
    }
}
