/*
 * Supplies Entity Framework mapping views for a batch of entity sets, each as a pair of the
 * container-qualified entity set name and the Entity SQL text that builds that set's entities from
 * one store table. Every method runs the same way: an inner SELECT reads each store column and
 * renames it, and an outer SELECT VALUE passes those renamed columns, by position, to the entity
 * type's constructor. No view filters, joins or branches on type, so each row of the store table
 * yields exactly one entity. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Implements a compiled view to support model-first development.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Movimientos entity set from the Movimientos store table. The key
        /// pairs the entity set name with the query text, and the query is the value.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView774()
        {
            // The capacity given to StringBuilder is only an initial allocation. If the appended
            // text is longer, the builder grows, and the returned string is the same either way.
            var builder = new System.Text.StringBuilder(3161);
            // Entity SQL ignores the leading newline and indentation of this verbatim literal, and
            // the text after "--" is an Entity SQL comment. The constructor takes arguments by
            // position, so they must follow the property order of AgrocoopModel.Movimiento. For
            // example, T.Linea is renamed Movimiento_Linea and lands as the eighth argument.
            // Aliases that contain a dot or ñ, such as [Movimiento.Fk_campaña], need brackets to
            // be read as one identifier. The store column [Fk_campaña] is bracketed for the same
            // reason.
            builder.Append(@"
    SELECT VALUE -- Constructing Movimientos
        [AgrocoopModel.Movimiento](T1.Movimiento_Id, T1.[Movimiento.E_S_N], T1.[Movimiento.Fecha_hora], T1.[Movimiento.Fecha_hora_real], T1.Movimiento_SerieTipoDoc, T1.[Movimiento.Tipo_movimiento], T1.Movimiento_Movimiento1, T1.Movimiento_Linea, T1.Movimiento_Articulo, T1.[Movimiento.Articulo_descripcion], T1.Movimiento_Almacen, T1.Movimiento_Lote, T1.[Movimiento.No_inventariable], T1.[Movimiento.Precio_coste_articulo], T1.Movimiento_Precio, T1.[Movimiento.Precio_coste_lote], T1.Movimiento_Bultos, T1.Movimiento_Cantidad, T1.[Movimiento.Importe_base], T1.Movimiento_Pmp, T1.[Movimiento.Fk_centro], T1.[Movimiento.Fk_op_cierre], T1.[Movimiento.Aux_codigo], T1.[Movimiento.Fecha_cierre_inv], T1.[Movimiento.Num_eti_desde], T1.[Movimiento.Num_eti_hasta], T1.[Movimiento.Lote_etiqueta], T1.[Movimiento.Pmp_lote], T1.[Movimiento.Precio_original], T1.[Movimiento.Fecha_consolidacion_inventario], T1.[Movimiento.Fk_pais_destino_origen], T1.[Movimiento.Fk_campaña], T1.[Movimiento.Fk_persona], T1.[Movimiento.Forzar_precio])
    FROM (
        SELECT 
            T.Id AS Movimiento_Id, 
            T.E_S_N AS [Movimiento.E_S_N], 
            T.Fecha_hora AS [Movimiento.Fecha_hora], 
            T.Fecha_hora_real AS [Movimiento.Fecha_hora_real], 
            T.SerieTipoDoc AS Movimiento_SerieTipoDoc, 
            T.Tipo_movimiento AS [Movimiento.Tipo_movimiento], 
            T.Movimiento AS Movimiento_Movimiento1, 
            T.Linea AS Movimiento_Linea, 
            T.Articulo AS Movimiento_Articulo, 
            T.Articulo_descripcion AS [Movimiento.Articulo_descripcion], 
            T.Almacen AS Movimiento_Almacen, 
            T.Lote AS Movimiento_Lote, 
            T.No_inventariable AS [Movimiento.No_inventariable], 
            T.Precio_coste_articulo AS [Movimiento.Precio_coste_articulo], 
            T.Precio AS Movimiento_Precio, 
            T.Precio_coste_lote AS [Movimiento.Precio_coste_lote], 
            T.Bultos AS Movimiento_Bultos, 
            T.Cantidad AS Movimiento_Cantidad, 
            T.Importe_base AS [Movimiento.Importe_base], 
            T.Pmp AS Movimiento_Pmp, 
            T.Fk_centro AS [Movimiento.Fk_centro], 
            T.Fk_op_cierre AS [Movimiento.Fk_op_cierre], 
            T.Aux_codigo AS [Movimiento.Aux_codigo], 
            T.Fecha_cierre_inv AS [Movimiento.Fecha_cierre_inv], 
            T.Num_eti_desde AS [Movimiento.Num_eti_desde], 
            T.Num_eti_hasta AS [Movimiento.Num_eti_hasta], 
            T.Lote_etiqueta AS [Movimiento.Lote_etiqueta], 
            T.Pmp_lote AS [Movimiento.Pmp_lote], 
            T.Precio_original AS [Movimiento.Precio_original], 
            T.Fecha_consolidacion_inventario AS [Movimiento.Fecha_consolidacion_inventario], 
            T.Fk_pais_destino_origen AS [Movimiento.Fk_pais_destino_origen], 
            T.[Fk_campaña] AS [Movimiento.Fk_campaña], 
            T.Fk_persona AS [Movimiento.Fk_persona], 
            T.Forzar_precio AS [Movimiento.Forzar_precio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Movimientos AS T
    ) AS T1");
            // The key "Entities.Movimientos" names the entity set under the Entities container,
            // and the value is the text gathered in the builder.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Movimientos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the OP_control_pesos_ops entity set straight from a string literal,
        /// with no builder.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView775()
        {
            // The seven constructor arguments follow the inner SELECT in the same order, from Id
            // through Articulo. Because every alias here uses the bracketed dotted form, each one
            // must match its outer reference exactly, brackets included. Renaming an alias on one
            // side only breaks the view.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.OP_control_pesos_ops", @"
    SELECT VALUE -- Constructing OP_control_pesos_ops
        [AgrocoopModel.OP_control_pesos_ops](T1.[OP_control_pesos_ops.Id], T1.[OP_control_pesos_ops.Fk_op_control_pesos_cab], T1.[OP_control_pesos_ops.Fk_op], T1.[OP_control_pesos_ops.Serie], T1.[OP_control_pesos_ops.Numero], T1.[OP_control_pesos_ops.Cantidad], T1.[OP_control_pesos_ops.Articulo])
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
        FROM AgrocoopModelStoreContainer.OP_control_pesos_ops AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Departamentos entity set, which produces
        /// AgrocoopModel.Departamento entities from the Departamentos store table.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView776()
        {
            // The entity set name is plural and the type name singular, so the outer constructor
            // names the type, not the set. Id and Descripcion use underscore aliases, while the
            // other three columns use bracketed dotted aliases. Either form works as long as the
            // outer reference spells it the same way.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Departamentos", @"
    SELECT VALUE -- Constructing Departamentos
        [AgrocoopModel.Departamento](T1.Departamento_Id, T1.Departamento_Descripcion, T1.[Departamento.Margen_superior_horas_extras], T1.[Departamento.Margen_inferior_horas_extras], T1.[Departamento.Enable_tiquets])
    FROM (
        SELECT 
            T.Id AS Departamento_Id, 
            T.Descripcion AS Departamento_Descripcion, 
            T.Margen_superior_horas_extras AS [Departamento.Margen_superior_horas_extras], 
            T.Margen_inferior_horas_extras AS [Departamento.Margen_inferior_horas_extras], 
            T.Enable_tiquets AS [Departamento.Enable_tiquets], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Departamentos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the OP_control_pesos_cabecera entity set, whose entity set, type and
        /// store table all share that name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView777()
        {
            // As in the Movimientos view, this capacity only pre-sizes the builder and has no
            // effect on the query text.
            var builder = new System.Text.StringBuilder(3202);
            // Arguments map by position. For example, T.Limite_inferior is the twenty-second
            // column of the inner SELECT and therefore the twenty-second constructor argument,
            // with Limite_superior right after it. Adding or moving a column means changing both
            // lists at the same place so that every later argument stays aligned.
            builder.Append(@"
    SELECT VALUE -- Constructing OP_control_pesos_cabecera
        [AgrocoopModel.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabecera.Id], T1.[OP_control_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.Fk_articulo], T1.[OP_control_pesos_cabecera.Tara], T1.[OP_control_pesos_cabecera.Peso], T1.[OP_control_pesos_cabecera.Fk_cliente], T1.[OP_control_pesos_cabecera.Fecha], T1.[OP_control_pesos_cabecera.Fecha_cierre], T1.[OP_control_pesos_cabecera.Peso_teorico], T1.[OP_control_pesos_cabecera.Fk_maquina], T1.[OP_control_pesos_cabecera.Muestreo_previo_cerrado], T1.[OP_control_pesos_cabecera.Peso_minimo], T1.[OP_control_pesos_cabecera.Password_cierre_OP_incorrecto], T1.[OP_control_pesos_cabecera.Fk_op], T1.[OP_control_pesos_cabecera.Cantidad], T1.[OP_control_pesos_cabecera.Correcta], T1.[OP_control_pesos_cabecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.Usuario_creacion], T1.[OP_control_pesos_cabecera.Tipo_control], T1.[OP_control_pesos_cabecera.Observaciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora], T1.[OP_control_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera.Limite_superior], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_control_pesos_cabecera.Autogenerada])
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
        FROM AgrocoopModelStoreContainer.OP_control_pesos_cabecera AS T
    ) AS T1");
            // Pairs "Entities.OP_control_pesos_cabecera" with the built query. This key must be
            // the entity set name exactly, not the store table name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.OP_control_pesos_cabecera", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Series_safata entity set from the Series_safata store table.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView778()
        {
            // The four columns Serie, Descripcion, Ultimo_numero and Cerrada pass straight through
            // in store order. The entity is built from Serie first, so the type's first property
            // must be the one that takes Serie.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_safata", @"
    SELECT VALUE -- Constructing Series_safata
        [AgrocoopModel.Series_safata](T1.[Series_safata.Serie], T1.[Series_safata.Descripcion], T1.[Series_safata.Ultimo_numero], T1.[Series_safata.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_safata.Serie], 
            T.Descripcion AS [Series_safata.Descripcion], 
            T.Ultimo_numero AS [Series_safata.Ultimo_numero], 
            T.Cerrada AS [Series_safata.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_safata AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Personas_grupos entity set from the store table of the same
        /// name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView779()
        {
            // The six columns, from Codigo to Estadistica_powerbi, are renamed with a
            // "Personas_grupos." prefix and passed to the constructor in the same order. Nothing
            // is filtered, so every store row becomes an entity.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos", @"
    SELECT VALUE -- Constructing Personas_grupos
        [AgrocoopModel.Personas_grupos](T1.[Personas_grupos.Codigo], T1.[Personas_grupos.Descripcion], T1.[Personas_grupos.Notas], T1.[Personas_grupos.Resumen_tpv], T1.[Personas_grupos.Fk_clase], T1.[Personas_grupos.Estadistica_powerbi])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos.Codigo], 
            T.Descripcion AS [Personas_grupos.Descripcion], 
            T.Notas AS [Personas_grupos.Notas], 
            T.Resumen_tpv AS [Personas_grupos.Resumen_tpv], 
            T.Fk_clase AS [Personas_grupos.Fk_clase], 
            T.Estadistica_powerbi AS [Personas_grupos.Estadistica_powerbi], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Maquinas entity set, which produces AgrocoopModel.Maquina
        /// entities from the Maquinas store table.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView780()
        {
            // The capacity here is a sizing hint for this view's long text, and the builder grows
            // past it if needed.
            var builder = new System.Text.StringBuilder(4364);
            // The inner SELECT lists the columns in exactly the order of the constructor
            // arguments, from Codigo to Produccion_por_hora. Keep the two lists in step, because a
            // column inserted in one list only shifts every later value into the wrong property.
            // Underscore aliases such as Maquina_Ip and dotted aliases such as
            // [Maquina.Puerto_COM] are mixed, and each must match its outer reference character
            // for character.
            builder.Append(@"
    SELECT VALUE -- Constructing Maquinas
        [AgrocoopModel.Maquina](T1.Maquina_Codigo, T1.Maquina_Descripcion, T1.[Maquina.Num_muestras_minimo], T1.Maquina_Tipo, T1.Maquina_Regexp, T1.Maquina_Baudios, T1.[Maquina.Bits_datos], T1.Maquina_Paridad, T1.[Maquina.Bits_parada], T1.Maquina_Comentarios, T1.Maquina_Marca, T1.Maquina_Modelo, T1.[Maquina.Num_serie], T1.[Maquina.Num_certificado_verif_periodica], T1.[Maquina.Num_certificado_ENAC], T1.[Maquina.Fk_centro], T1.Maquina_Ip, T1.[Maquina.Valor_s_control_pesos], T1.[Maquina.Enviar_peticion_peso], T1.[Maquina.Texto_peticion_peso], T1.[Maquina.Codigo_programacion_especifica], T1.[Maquina.Sistema_inicio_y_fin], T1.[Maquina.Texto_peticion_inicio], T1.[Maquina.Texto_peticion_fin], T1.[Maquina.Numero_terminal], T1.[Maquina.Puerto_COM], T1.[Maquina.Umbral_recepcion_datos], T1.[Maquina.Confirmacion_peso], T1.[Maquina.Bascula_readline], T1.[Maquina.Bascula_discardBuffer], T1.[Maquina.Fecha_alta], T1.[Maquina.Fecha_baja], T1.[Maquina.Codigo_alternativo], T1.Maquina_Observaciones, T1.[Maquina.Fk_departamento], T1.[Maquina.Texto_peticion_peso_parcial], T1.[Maquina.Timer_peticion_peso_ms], T1.[Maquina.Valor_en_hexadecimal], T1.[Maquina.Regexp_peso_parcial], T1.[Maquina.Bascula_Acumular], T1.[Maquina.Opciones_trama], T1.[Maquina.Opciones_actualizacion], T1.[Maquina.Orden_cuaderno_carga], T1.Maquina_Usuario, T1.Maquina_Password, T1.[Maquina.Produccion_por_hora])
    FROM (
        SELECT 
            T.Codigo AS Maquina_Codigo, 
            T.Descripcion AS Maquina_Descripcion, 
            T.Num_muestras_minimo AS [Maquina.Num_muestras_minimo], 
            T.Tipo AS Maquina_Tipo, 
            T.Regexp AS Maquina_Regexp, 
            T.Baudios AS Maquina_Baudios, 
            T.Bits_datos AS [Maquina.Bits_datos], 
            T.Paridad AS Maquina_Paridad, 
            T.Bits_parada AS [Maquina.Bits_parada], 
            T.Comentarios AS Maquina_Comentarios, 
            T.Marca AS Maquina_Marca, 
            T.Modelo AS Maquina_Modelo, 
            T.Num_serie AS [Maquina.Num_serie], 
            T.Num_certificado_verif_periodica AS [Maquina.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [Maquina.Num_certificado_ENAC], 
            T.Fk_centro AS [Maquina.Fk_centro], 
            T.Ip AS Maquina_Ip, 
            T.Valor_s_control_pesos AS [Maquina.Valor_s_control_pesos], 
            T.Enviar_peticion_peso AS [Maquina.Enviar_peticion_peso], 
            T.Texto_peticion_peso AS [Maquina.Texto_peticion_peso], 
            T.Codigo_programacion_especifica AS [Maquina.Codigo_programacion_especifica], 
            T.Sistema_inicio_y_fin AS [Maquina.Sistema_inicio_y_fin], 
            T.Texto_peticion_inicio AS [Maquina.Texto_peticion_inicio], 
            T.Texto_peticion_fin AS [Maquina.Texto_peticion_fin], 
            T.Numero_terminal AS [Maquina.Numero_terminal], 
            T.Puerto_COM AS [Maquina.Puerto_COM], 
            T.Umbral_recepcion_datos AS [Maquina.Umbral_recepcion_datos], 
            T.Confirmacion_peso AS [Maquina.Confirmacion_peso], 
            T.Bascula_readline AS [Maquina.Bascula_readline], 
            T.Bascula_discardBuffer AS [Maquina.Bascula_discardBuffer], 
            T.Fecha_alta AS [Maquina.Fecha_alta], 
            T.Fecha_baja AS [Maquina.Fecha_baja], 
            T.Codigo_alternativo AS [Maquina.Codigo_alternativo], 
            T.Observaciones AS Maquina_Observaciones, 
            T.Fk_departamento AS [Maquina.Fk_departamento], 
            T.Texto_peticion_peso_parcial AS [Maquina.Texto_peticion_peso_parcial], 
            T.Timer_peticion_peso_ms AS [Maquina.Timer_peticion_peso_ms], 
            T.Valor_en_hexadecimal AS [Maquina.Valor_en_hexadecimal], 
            T.Regexp_peso_parcial AS [Maquina.Regexp_peso_parcial], 
            T.Bascula_Acumular AS [Maquina.Bascula_Acumular], 
            T.Opciones_trama AS [Maquina.Opciones_trama], 
            T.Opciones_actualizacion AS [Maquina.Opciones_actualizacion], 
            T.Orden_cuaderno_carga AS [Maquina.Orden_cuaderno_carga], 
            T.Usuario AS Maquina_Usuario, 
            T.Password AS Maquina_Password, 
            T.Produccion_por_hora AS [Maquina.Produccion_por_hora], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Maquinas AS T
    ) AS T1");
            // Returns the pair keyed "Entities.Maquinas" with the text gathered in the builder as
            // its value.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Maquinas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Rendimientos_industriales entity set from the store table of the
        /// same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView781()
        {
            // The five columns Id, Fk_persona, Desde_data, Fins_data and Rendiment_industrial map
            // one to one, in order, onto the constructor's arguments.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Rendimientos_industriales", @"
    SELECT VALUE -- Constructing Rendimientos_industriales
        [AgrocoopModel.Rendimientos_industriales](T1.[Rendimientos_industriales.Id], T1.[Rendimientos_industriales.Fk_persona], T1.[Rendimientos_industriales.Desde_data], T1.[Rendimientos_industriales.Fins_data], T1.[Rendimientos_industriales.Rendiment_industrial])
    FROM (
        SELECT 
            T.Id AS [Rendimientos_industriales.Id], 
            T.Fk_persona AS [Rendimientos_industriales.Fk_persona], 
            T.Desde_data AS [Rendimientos_industriales.Desde_data], 
            T.Fins_data AS [Rendimientos_industriales.Fins_data], 
            T.Rendiment_industrial AS [Rendimientos_industriales.Rendiment_industrial], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Rendimientos_industriales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Safatas entity set. Unlike most views here, it reads from the
        /// store table Safata, whose name differs from the entity set's.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView782()
        {
            // As in the other builder-based views, this capacity only pre-sizes the buffer.
            var builder = new System.Text.StringBuilder(3496);
            // The store column Safata is renamed Safata_Safata1 and becomes the second constructor
            // argument, right after Safata_Codigo. Similar columns such as Fecha_entrada,
            // Fecha_entrada1 and Fecha_entrada2, or Num_entrada through Num_entrada5, are separate
            // columns, each mapped once. A swap between them would go unnoticed by the query,
            // because they only differ by position. [Fk_campaña] is bracketed in both the store
            // reference and the alias.
            builder.Append(@"
    SELECT VALUE -- Constructing Safatas
        [AgrocoopModel.Safata](T1.Safata_Codigo, T1.Safata_Safata1, T1.Safata_Vector, T1.Safata_Fecha, T1.[Safata.Cooperativa_safata], T1.[Safata.Fk_persona_agrocoop], T1.Safata_Socio, T1.Safata_Partida, T1.[Safata.Seca_rega], T1.[Safata.Num_entrada], T1.[Safata.Fecha_entrada], T1.Safata_Kgs, T1.[Safata.Variedad_safata], T1.[Safata.Fk_articulo_agrocoop], T1.[Safata.Peso_bruto], T1.Safata_Tara, T1.[Safata.Peso_seco], T1.[Safata.Fecha_entrada1], T1.[Safata.Fecha_entrada2], T1.[Safata.Num_entrada1], T1.[Safata.Num_entrada2], T1.[Safata.Rendimiento_industrial_coop], T1.[Safata.Num_entrada3], T1.[Safata.Num_entrada4], T1.[Safata.Num_entrada5], T1.[Safata.Serie_albaran], T1.[Safata.Numero_albaran], T1.[Safata.Aceite_seco], T1.[Safata.Fk_centro], T1.Safata_Rendimiento, T1.[Safata.Rendimiento_industrial], T1.Safata_Observaciones, T1.[Safata.Observaciones_internas], T1.Safata_Serie, T1.[Safata.Fk_campaña], T1.[Safata.Usuario_creacion], T1.[Safata.Usuario_modificacion], T1.[Safata.Fecha_creacion], T1.[Safata.Fecha_modificacion], T1.Safata_Humedad, T1.[Safata.Serie_entrada])
    FROM (
        SELECT 
            T.Codigo AS Safata_Codigo, 
            T.Safata AS Safata_Safata1, 
            T.Vector AS Safata_Vector, 
            T.Fecha AS Safata_Fecha, 
            T.Cooperativa_safata AS [Safata.Cooperativa_safata], 
            T.Fk_persona_agrocoop AS [Safata.Fk_persona_agrocoop], 
            T.Socio AS Safata_Socio, 
            T.Partida AS Safata_Partida, 
            T.Seca_rega AS [Safata.Seca_rega], 
            T.Num_entrada AS [Safata.Num_entrada], 
            T.Fecha_entrada AS [Safata.Fecha_entrada], 
            T.Kgs AS Safata_Kgs, 
            T.Variedad_safata AS [Safata.Variedad_safata], 
            T.Fk_articulo_agrocoop AS [Safata.Fk_articulo_agrocoop], 
            T.Peso_bruto AS [Safata.Peso_bruto], 
            T.Tara AS Safata_Tara, 
            T.Peso_seco AS [Safata.Peso_seco], 
            T.Fecha_entrada1 AS [Safata.Fecha_entrada1], 
            T.Fecha_entrada2 AS [Safata.Fecha_entrada2], 
            T.Num_entrada1 AS [Safata.Num_entrada1], 
            T.Num_entrada2 AS [Safata.Num_entrada2], 
            T.Rendimiento_industrial_coop AS [Safata.Rendimiento_industrial_coop], 
            T.Num_entrada3 AS [Safata.Num_entrada3], 
            T.Num_entrada4 AS [Safata.Num_entrada4], 
            T.Num_entrada5 AS [Safata.Num_entrada5], 
            T.Serie_albaran AS [Safata.Serie_albaran], 
            T.Numero_albaran AS [Safata.Numero_albaran], 
            T.Aceite_seco AS [Safata.Aceite_seco], 
            T.Fk_centro AS [Safata.Fk_centro], 
            T.Rendimiento AS Safata_Rendimiento, 
            T.Rendimiento_industrial AS [Safata.Rendimiento_industrial], 
            T.Observaciones AS Safata_Observaciones, 
            T.Observaciones_internas AS [Safata.Observaciones_internas], 
            T.Serie AS Safata_Serie, 
            T.[Fk_campaña] AS [Safata.Fk_campaña], 
            T.Usuario_creacion AS [Safata.Usuario_creacion], 
            T.Usuario_modificacion AS [Safata.Usuario_modificacion], 
            T.Fecha_creacion AS [Safata.Fecha_creacion], 
            T.Fecha_modificacion AS [Safata.Fecha_modificacion], 
            T.Humedad AS Safata_Humedad, 
            T.Serie_entrada AS [Safata.Serie_entrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Safata AS T
    ) AS T1");
            // The key uses the entity set name "Entities.Safatas", not the store table name Safata
            // that the query reads from.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Safatas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Clases_grupos_persona entity set from the store table of the
        /// same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView783()
        {
            // Only Codigo and Descripcion are read, so the constructor takes exactly two
            // arguments, in that order.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Clases_grupos_persona", @"
    SELECT VALUE -- Constructing Clases_grupos_persona
        [AgrocoopModel.Clases_grupos_persona](T1.[Clases_grupos_persona.Codigo], T1.[Clases_grupos_persona.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_persona.Codigo], 
            T.Descripcion AS [Clases_grupos_persona.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Clases_grupos_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Clases_grupos_articulos entity set, which has the same
        /// two-column shape as Clases_grupos_persona but reads a different store table.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView784()
        {
            // Codigo and Descripcion are passed in store order to the
            // AgrocoopModel.Clases_grupos_articulos constructor, and every row of the store table
            // yields one entity.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Clases_grupos_articulos", @"
    SELECT VALUE -- Constructing Clases_grupos_articulos
        [AgrocoopModel.Clases_grupos_articulos](T1.[Clases_grupos_articulos.Codigo], T1.[Clases_grupos_articulos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_articulos.Codigo], 
            T.Descripcion AS [Clases_grupos_articulos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Clases_grupos_articulos AS T
    ) AS T1");
        }
    }
}
