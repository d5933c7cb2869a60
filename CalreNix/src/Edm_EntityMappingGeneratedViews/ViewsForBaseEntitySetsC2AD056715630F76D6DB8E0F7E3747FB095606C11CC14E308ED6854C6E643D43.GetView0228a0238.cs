/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views, one per store table, so it
 * need not build them at run time. Each GetView method returns a pair whose key names a set in the
 * AgrocoopModelStoreContainer store container and whose value is an Entity SQL query that builds
 * that table's rows from the matching set in the Entities container. These views run from the
 * conceptual side to the store side, so they describe how entity changes are written back to
 * tables. Every query shown has the same two-level shape: an inner SELECT renames each column to
 * an alias, and an outer SELECT VALUE passes those aliases, in order, to the store type's
 * constructor. None of the methods read or share state; each returns a fixed pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    #region Mapping Views

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Visitas store rows straight from Entities.Visitas with no filter, join or
        /// conversion, so every conceptual entity in that set becomes exactly one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView228()
        {
            // The key must match the store extent name exactly, since the view is looked up by it.
            // The outer constructor takes 14 arguments and the inner SELECT yields 15 columns; the
            // extra one is the constant _from0, which the constructor never reads. Trace for the
            // key: T.id is aliased Visitas_id, and T1.Visitas_id is then the first constructor
            // argument. Only this query reads the key through the lower-case identifier id.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Visitas", @"
    SELECT VALUE -- Constructing Visitas
        [AgrocoopModel.Store.Visitas](T1.Visitas_id, T1.[Visitas.Fk_visitante], T1.[Visitas.Fecha_entrada], T1.[Visitas.Fecha_salida], T1.[Visitas.Salida_obligada], T1.Visitas_Contacto, T1.Visitas_Motivo, T1.[Visitas.Fk_centro], T1.Visitas_Observaciones, T1.Visitas_Incidencia, T1.[Visitas.Tipo_incidencia], T1.[Visitas.Es_visita], T1.[Visitas.Origen_huella], T1.[Visitas.Fk_concepto])
    FROM (
        SELECT 
            T.id AS Visitas_id, 
            T.Fk_visitante AS [Visitas.Fk_visitante], 
            T.Fecha_entrada AS [Visitas.Fecha_entrada], 
            T.Fecha_salida AS [Visitas.Fecha_salida], 
            T.Salida_obligada AS [Visitas.Salida_obligada], 
            T.Contacto AS Visitas_Contacto, 
            T.Motivo AS Visitas_Motivo, 
            T.Fk_centro AS [Visitas.Fk_centro], 
            T.Observaciones AS Visitas_Observaciones, 
            T.Incidencia AS Visitas_Incidencia, 
            T.Tipo_incidencia AS [Visitas.Tipo_incidencia], 
            T.Es_visita AS [Visitas.Es_visita], 
            T.Origen_huella AS [Visitas.Origen_huella], 
            T.Fk_concepto AS [Visitas.Fk_concepto], 
            True AS _from0
        FROM Entities.Visitas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Marcajes onto the Marcajes table column for column. At 29 properties it is
        /// the widest view here, so it is the easiest place for the constructor list and the inner
        /// SELECT to drift apart when columns are added.
        /// </summary>
        private KeyValuePair<string, string> GetView229()
        {
            // Entity SQL type constructors take their arguments by position, not by name. The
            // order in the outer list must therefore follow the property order of
            // AgrocoopModel.Store.Marcajes: Fk_operario comes second and Fecha_modificacion comes
            // 29th. Swapping two aliases of the same type would still parse but would write each
            // value into the other column. The lower-case alias cantidad_pendiente_hist and the
            // spelling Inicida_automaticamente are used as they stand on both levels and must stay
            // identical there.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Marcajes", @"
    SELECT VALUE -- Constructing Marcajes
        [AgrocoopModel.Store.Marcajes](T1.Marcajes_Id, T1.[Marcajes.Fk_operario], T1.[Marcajes.Fk_operacion], T1.[Marcajes.Fecha_desde], T1.[Marcajes.Fecha_hasta], T1.Marcajes_SerieTipoDoc, T1.Marcajes_Serie, T1.Marcajes_Numero, T1.[Marcajes.Fk_op_operaciones], T1.[Marcajes.Fk_op_operaciones_registro], T1.Marcajes_Minutos, T1.Marcajes_Cantidad, T1.Marcajes_Observaciones, T1.[Marcajes.Fk_exclusiva], T1.[Marcajes.Inicio_conjunto], T1.[Marcajes.Fk_centro], T1.[Marcajes.Cantidad_completada_hist], T1.[Marcajes.cantidad_pendiente_hist], T1.[Marcajes.Cantidad_inicio_automatico], T1.[Marcajes.Inicida_automaticamente], T1.[Marcajes.Coste_operacion], T1.[Marcajes.Id_auxiliar], T1.[Marcajes.Fk_motivo], T1.[Marcajes.Observaciones_internas], T1.[Marcajes.Tiempo_revisado], T1.[Marcajes.Usuario_creacion], T1.[Marcajes.Usuario_modificacion], T1.[Marcajes.Fecha_creacion], T1.[Marcajes.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Marcajes_Id, 
            T.Fk_operario AS [Marcajes.Fk_operario], 
            T.Fk_operacion AS [Marcajes.Fk_operacion], 
            T.Fecha_desde AS [Marcajes.Fecha_desde], 
            T.Fecha_hasta AS [Marcajes.Fecha_hasta], 
            T.SerieTipoDoc AS Marcajes_SerieTipoDoc, 
            T.Serie AS Marcajes_Serie, 
            T.Numero AS Marcajes_Numero, 
            T.Fk_op_operaciones AS [Marcajes.Fk_op_operaciones], 
            T.Fk_op_operaciones_registro AS [Marcajes.Fk_op_operaciones_registro], 
            T.Minutos AS Marcajes_Minutos, 
            T.Cantidad AS Marcajes_Cantidad, 
            T.Observaciones AS Marcajes_Observaciones, 
            T.Fk_exclusiva AS [Marcajes.Fk_exclusiva], 
            T.Inicio_conjunto AS [Marcajes.Inicio_conjunto], 
            T.Fk_centro AS [Marcajes.Fk_centro], 
            T.Cantidad_completada_hist AS [Marcajes.Cantidad_completada_hist], 
            T.cantidad_pendiente_hist AS [Marcajes.cantidad_pendiente_hist], 
            T.Cantidad_inicio_automatico AS [Marcajes.Cantidad_inicio_automatico], 
            T.Inicida_automaticamente AS [Marcajes.Inicida_automaticamente], 
            T.Coste_operacion AS [Marcajes.Coste_operacion], 
            T.Id_auxiliar AS [Marcajes.Id_auxiliar], 
            T.Fk_motivo AS [Marcajes.Fk_motivo], 
            T.Observaciones_internas AS [Marcajes.Observaciones_internas], 
            T.Tiempo_revisado AS [Marcajes.Tiempo_revisado], 
            T.Usuario_creacion AS [Marcajes.Usuario_creacion], 
            T.Usuario_modificacion AS [Marcajes.Usuario_modificacion], 
            T.Fecha_creacion AS [Marcajes.Fecha_creacion], 
            T.Fecha_modificacion AS [Marcajes.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Marcajes AS T
    ) AS T1");
        }
        /// <summary>
        /// Smallest view in the set: two properties, Codigo and Descripcion, copied one-to-one from
        /// the conceptual Codigos_arancelarios set.
        /// </summary>
        private KeyValuePair<string, string> GetView230()
        {
            // Both aliases contain a dot, so they are bracket-quoted in the inner SELECT and again
            // in the outer reference. Dropping the brackets on either side would make Entity SQL
            // read T1.Codigos_arancelarios.Codigo as a member path instead of a single column
            // name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Codigos_arancelarios", @"
    SELECT VALUE -- Constructing Codigos_arancelarios
        [AgrocoopModel.Store.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Codigos_arancelarios.Codigo], 
            T.Descripcion AS [Codigos_arancelarios.Descripcion], 
            True AS _from0
        FROM Entities.Codigos_arancelarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the weighing-line entity OP_control_pesos_linea to its table using 20 properties.
        /// </summary>
        private KeyValuePair<string, string> GetView231()
        {
            // Derived-looking values such as Peso_neto and Diferencia_teorico_neto are copied as
            // stored in the entity. This view computes nothing, so whatever the entity holds in
            // these properties is what reaches the table. The constructor list runs from Id,
            // first, to Obs_modificacion, twentieth, matching the inner SELECT one-to-one.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.OP_control_pesos_linea", @"
    SELECT VALUE -- Constructing OP_control_pesos_linea
        [AgrocoopModel.Store.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_linea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_linea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.Diferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_pesos_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fecha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_linea.Id], 
            T.Fk_cabecera AS [OP_control_pesos_linea.Fk_cabecera], 
            T.Operario AS [OP_control_pesos_linea.Operario], 
            T.Fecha_control AS [OP_control_pesos_linea.Fecha_control], 
            T.Numero_elemento AS [OP_control_pesos_linea.Numero_elemento], 
            T.Tara_media AS [OP_control_pesos_linea.Tara_media], 
            T.Peso_bruto AS [OP_control_pesos_linea.Peso_bruto], 
            T.Apto AS [OP_control_pesos_linea.Apto], 
            T.Es_muestra AS [OP_control_pesos_linea.Es_muestra], 
            T.Tara AS [OP_control_pesos_linea.Tara], 
            T.Peso_neto AS [OP_control_pesos_linea.Peso_neto], 
            T.Diferencia_teorico_neto AS [OP_control_pesos_linea.Diferencia_teorico_neto], 
            T.Activa AS [OP_control_pesos_linea.Activa], 
            T.Id_botella AS [OP_control_pesos_linea.Id_botella], 
            T.Fecha_hora_tara AS [OP_control_pesos_linea.Fecha_hora_tara], 
            T.Fecha_hora_peso_bruto AS [OP_control_pesos_linea.Fecha_hora_peso_bruto], 
            T.Rechazo_total AS [OP_control_pesos_linea.Rechazo_total], 
            T.Usuario_modificacion AS [OP_control_pesos_linea.Usuario_modificacion], 
            T.Fecha_modificacion AS [OP_control_pesos_linea.Fecha_modificacion], 
            T.Obs_modificacion AS [OP_control_pesos_linea.Obs_modificacion], 
            True AS _from0
        FROM Entities.OP_control_pesos_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the company bank-account entity Cuentas_banco_empresa to its table. Codigo is the
        /// first constructor argument and Interes_excedido is the last of 19.
        /// </summary>
        private KeyValuePair<string, string> GetView232()
        {
            // Fk_cuenta_contable and Fk_cuenta_contable2 are separate properties with their own
            // aliases; each passes through to its own column. As in every view here, the alias
            // text after AS must equal the text read from T1, or the query no longer resolves.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cuentas_banco_empresa", @"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [AgrocoopModel.Store.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido])
    FROM (
        SELECT 
            T.Codigo AS [Cuentas_banco_empresa.Codigo], 
            T.Entidad AS [Cuentas_banco_empresa.Entidad], 
            T.Oficina AS [Cuentas_banco_empresa.Oficina], 
            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], 
            T.Cuenta AS [Cuentas_banco_empresa.Cuenta], 
            T.Fk_cuenta_contable AS [Cuentas_banco_empresa.Fk_cuenta_contable], 
            T.Alta_automatica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], 
            T.Fecha_apertura AS [Cuentas_banco_empresa.Fecha_apertura], 
            T.Descripcion AS [Cuentas_banco_empresa.Descripcion], 
            T.Iban AS [Cuentas_banco_empresa.Iban], 
            T.Swift AS [Cuentas_banco_empresa.Swift], 
            T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], 
            T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], 
            T.Fecha_cierre AS [Cuentas_banco_empresa.Fecha_cierre], 
            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_empresa], 
            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Importe_concedido_poliza], 
            T.Liquidacion_cada AS [Cuentas_banco_empresa.Liquidacion_cada], 
            T.Interes_corriente AS [Cuentas_banco_empresa.Interes_corriente], 
            T.Interes_excedido AS [Cuentas_banco_empresa.Interes_excedido], 
            True AS _from0
        FROM Entities.Cuentas_banco_empresa AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Lotes_tratamientos, with 22 properties, from the conceptual set to its table
        /// without any transformation.
        /// </summary>
        private KeyValuePair<string, string> GetView233()
        {
            // Several property pairs look alike and differ only by a suffix: Fk_almacen_tra and
            // Fk_almacen, Fk_articulo_tra and Fk_articulo, Lote_tra and Lote, Fecha_hora and
            // Fecha_hora_real. The positional constructor is where a mix-up between them would go
            // unnoticed, so a reorder must move the alias in both the inner and the outer list.
            // Example: Fk_almacen_tra is fifth and Fk_almacen is eighteenth in both.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Lotes_tratamientos", @"
    SELECT VALUE -- Constructing Lotes_tratamientos
        [AgrocoopModel.Store.Lotes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha_hora], T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote], T1.[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tra], T1.[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_tratamientos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratamientos.Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamientos.Importe], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], T1.[Lotes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1.[Lotes_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_tratamientos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fecha_hora_real])
    FROM (
        SELECT 
            T.Id AS [Lotes_tratamientos.Id], 
            T.Fecha_hora AS [Lotes_tratamientos.Fecha_hora], 
            T.Fk_usuario AS [Lotes_tratamientos.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_tratamientos.Cantidad_lote], 
            T.Fk_almacen_tra AS [Lotes_tratamientos.Fk_almacen_tra], 
            T.Fk_articulo_tra AS [Lotes_tratamientos.Fk_articulo_tra], 
            T.Lote_tra AS [Lotes_tratamientos.Lote_tra], 
            T.Dosis AS [Lotes_tratamientos.Dosis], 
            T.Cantidad AS [Lotes_tratamientos.Cantidad], 
            T.Fk_unidad_dosis AS [Lotes_tratamientos.Fk_unidad_dosis], 
            T.Fk_unidad_cantidad AS [Lotes_tratamientos.Fk_unidad_cantidad], 
            T.Precio AS [Lotes_tratamientos.Precio], 
            T.Importe AS [Lotes_tratamientos.Importe], 
            T.Fk_articulo AS [Lotes_tratamientos.Fk_articulo], 
            T.Lote AS [Lotes_tratamientos.Lote], 
            T.Fk_movimiento AS [Lotes_tratamientos.Fk_movimiento], 
            T.Observaciones AS [Lotes_tratamientos.Observaciones], 
            T.Fk_almacen AS [Lotes_tratamientos.Fk_almacen], 
            T.Fk_centro AS [Lotes_tratamientos.Fk_centro], 
            T.Numero AS [Lotes_tratamientos.Numero], 
            T.Fk_serie AS [Lotes_tratamientos.Fk_serie], 
            T.Fecha_hora_real AS [Lotes_tratamientos.Fecha_hora_real], 
            True AS _from0
        FROM Entities.Lotes_tratamientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the quality-template line entity Plantillas_calidad_lineas to its table with 12
        /// properties.
        /// </summary>
        private KeyValuePair<string, string> GetView234()
        {
            // Valor_min and Valor_max are passed through unchanged; this view enforces no range
            // between them, so any ordering rule has to hold in the entity before it is saved. The
            // constructor list ends with Metodo as its twelfth argument.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantillas_calidad_lineas", @"
    SELECT VALUE -- Constructing Plantillas_calidad_lineas
        [AgrocoopModel.Store.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])
    FROM (
        SELECT 
            T.Id AS [Plantillas_calidad_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_calidad_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Plantillas_calidad_lineas.Fk_parametro], 
            T.Desc_ampliada AS [Plantillas_calidad_lineas.Desc_ampliada], 
            T.Obligatorio AS [Plantillas_calidad_lineas.Obligatorio], 
            T.Tipo_obligatorio AS [Plantillas_calidad_lineas.Tipo_obligatorio], 
            T.Valor_min AS [Plantillas_calidad_lineas.Valor_min], 
            T.Valor_max AS [Plantillas_calidad_lineas.Valor_max], 
            T.Orden AS [Plantillas_calidad_lineas.Orden], 
            T.Valor_habitual AS [Plantillas_calidad_lineas.Valor_habitual], 
            T.Nombre_grupo AS [Plantillas_calidad_lineas.Nombre_grupo], 
            T.Metodo AS [Plantillas_calidad_lineas.Metodo], 
            True AS _from0
        FROM Entities.Plantillas_calidad_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Calidad_lineas, with 16 properties, one-to-one onto its table.
        /// </summary>
        private KeyValuePair<string, string> GetView235()
        {
            // The properties id_linea_doc and num_linea_doc start in lower case and keep that form
            // in both the source column and the alias. Fk_id_plantilla_calidad_lineas is copied
            // like any other column; this view does not join it to Plantillas_calidad_lineas.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calidad_lineas", @"
    SELECT VALUE -- Constructing Calidad_lineas
        [AgrocoopModel.Store.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Calidad_lineas.Id], 
            T.Fk_cabecera AS [Calidad_lineas.Fk_cabecera], 
            T.Fk_parametro AS [Calidad_lineas.Fk_parametro], 
            T.Valor AS [Calidad_lineas.Valor], 
            T.Orden AS [Calidad_lineas.Orden], 
            T.Tipo_plantilla AS [Calidad_lineas.Tipo_plantilla], 
            T.Fk_plantilla AS [Calidad_lineas.Fk_plantilla], 
            T.Obligatorio AS [Calidad_lineas.Obligatorio], 
            T.Tipo_obligatorio AS [Calidad_lineas.Tipo_obligatorio], 
            T.Fk_id_plantilla_calidad_lineas AS [Calidad_lineas.Fk_id_plantilla_calidad_lineas], 
            T.Fk_articulo AS [Calidad_lineas.Fk_articulo], 
            T.Fk_almacen AS [Calidad_lineas.Fk_almacen], 
            T.id_linea_doc AS [Calidad_lineas.id_linea_doc], 
            T.num_linea_doc AS [Calidad_lineas.num_linea_doc], 
            T.Conformidad AS [Calidad_lineas.Conformidad], 
            T.Observaciones AS [Calidad_lineas.Observaciones], 
            True AS _from0
        FROM Entities.Calidad_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Series_calidad with three properties: Serie, Descripcion and Cerrada.
        /// </summary>
        private KeyValuePair<string, string> GetView236()
        {
            // The query has three constructor arguments and four inner columns, the fourth being
            // the unused _from0 flag. Because the flag is the constant True, every row of
            // Entities.Series_calidad passes through and none is filtered out.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_calidad", @"
    SELECT VALUE -- Constructing Series_calidad
        [AgrocoopModel.Store.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_calidad.Serie], 
            T.Descripcion AS [Series_calidad.Descripcion], 
            T.Cerrada AS [Series_calidad.Cerrada], 
            True AS _from0
        FROM Entities.Series_calidad AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Sepa_cabecera, with 18 properties, from the conceptual set to its table.
        /// </summary>
        private KeyValuePair<string, string> GetView237()
        {
            // Fk_campaña and Añadir_num_doc_a_concepto are bracket-quoted on the source side as
            // well as in their aliases, unlike the other plain source columns. That quoting has to
            // be kept on both levels when these names are edited. Ruta_archivo and Nombre_archivo
            // are stored as separate properties and are not combined here.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Sepa_cabecera", @"
    SELECT VALUE -- Constructing Sepa_cabecera
        [AgrocoopModel.Store.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])
    FROM (
        SELECT 
            T.Codigo AS [Sepa_cabecera.Codigo], 
            T.Serie AS [Sepa_cabecera.Serie], 
            T.Numero AS [Sepa_cabecera.Numero], 
            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], 
            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], 
            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], 
            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], 
            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], 
            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], 
            T.Estado AS [Sepa_cabecera.Estado], 
            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], 
            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], 
            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], 
            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], 
            T.Descripcion AS [Sepa_cabecera.Descripcion], 
            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], 
            T.Concepto AS [Sepa_cabecera.Concepto], 
            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], 
            True AS _from0
        FROM Entities.Sepa_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Param_analisis_seccion with 10 properties. Unlike most views here it has no Id
        /// column: it starts with Tipo_seccion and Codigo_parametro.
        /// </summary>
        private KeyValuePair<string, string> GetView238()
        {
            // The six flag-like properties, from Obligatorio through No_imprimir_en_albaran, are
            // copied as they are with no defaulting. Valor_por_defecto is likewise stored as
            // given; the view does not substitute it for anything. The constructor takes 10
            // arguments, while the inner SELECT yields 11 columns because of _from0.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Param_analisis_seccion", @"
    SELECT VALUE -- Constructing Param_analisis_seccion
        [AgrocoopModel.Store.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula], T1.[Param_analisis_seccion.No_imprimir_en_albaran])
    FROM (
        SELECT 
            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], 
            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], 
            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], 
            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], 
            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], 
            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], 
            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], 
            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], 
            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], 
            T.No_imprimir_en_albaran AS [Param_analisis_seccion.No_imprimir_en_albaran], 
            True AS _from0
        FROM Entities.Param_analisis_seccion AS T
    ) AS T1");
        }
    }
    #endregion
}
