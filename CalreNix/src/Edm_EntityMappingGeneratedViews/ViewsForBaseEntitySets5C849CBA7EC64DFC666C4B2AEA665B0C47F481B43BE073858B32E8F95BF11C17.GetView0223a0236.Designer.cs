namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a generated view holder which is used to hold all user generated views for entity sets
    /// and association sets defined in all the relevant conceptual models which are referenced in
    /// the mapping closure of the C-S mapping(s) this holder is associated with.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView223()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Operaciones_grupos", 
            @"
    SELECT VALUE -- Constructing Operaciones_grupos
        [SolrelorModel.Store.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Operaciones_grupos.Codigo], 
            T.Descripcion AS [Operaciones_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Operaciones_grupos AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView224()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Categorias_profesionales", 
            @"
    SELECT VALUE -- Constructing Categorias_profesionales
        [SolrelorModel.Store.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Categorias_profesionales.Codigo], 
            T.Descripcion AS [Categorias_profesionales.Descripcion], 
            True AS _from0
        FROM Entities.Categorias_profesionales AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView225()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Op_operaciones_registro", 
            @"
    SELECT VALUE -- Constructing Op_operaciones_registro
        [SolrelorModel.Store.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_registro.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_registro.Fk_operario], 
            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], 
            T.Cantidad AS [Op_operaciones_registro.Cantidad], 
            T.Minutos AS [Op_operaciones_registro.Minutos], 
            T.Observaciones AS [Op_operaciones_registro.Observaciones], 
            True AS _from0
        FROM Entities.Op_operaciones_registro AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView226()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Facturas_simpl_ivas", 
            @"
    SELECT VALUE -- Constructing Facturas_simpl_ivas
        [SolrelorModel.Store.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_simpl_ivas.Id], 
            T.Serie AS [Facturas_simpl_ivas.Serie], 
            T.Numero AS [Facturas_simpl_ivas.Numero], 
            T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], 
            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_simpl_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], 
            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], 
            T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], 
            T.Importe_neto AS [Facturas_simpl_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_simpl_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Facturas_simpl_ivas AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView227()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Visitantes", 
            @"
    SELECT VALUE -- Constructing Visitantes
        [SolrelorModel.Store.Visitantes](T1.Visitantes_Id, T1.Visitantes_Nombre, T1.Visitantes_Identificacion, T1.Visitantes_Contacto, T1.Visitantes_Motivo, T1.Visitantes_Telefono, T1.Visitantes_Empresa, T1.[Visitantes.Fecha_alta], T1.[Visitantes.Salida_obligada], T1.[Visitantes.Plantilla_huella], T1.Visitantes_Observaciones)
    FROM (
        SELECT 
            T.Id AS Visitantes_Id, 
            T.Nombre AS Visitantes_Nombre, 
            T.Identificacion AS Visitantes_Identificacion, 
            T.Contacto AS Visitantes_Contacto, 
            T.Motivo AS Visitantes_Motivo, 
            T.Telefono AS Visitantes_Telefono, 
            T.Empresa AS Visitantes_Empresa, 
            T.Fecha_alta AS [Visitantes.Fecha_alta], 
            T.Salida_obligada AS [Visitantes.Salida_obligada], 
            T.Plantilla_huella AS [Visitantes.Plantilla_huella], 
            T.Observaciones AS Visitantes_Observaciones, 
            True AS _from0
        FROM Entities.Visitantes AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView228()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Visitas", 
            @"
    SELECT VALUE -- Constructing Visitas
        [SolrelorModel.Store.Visitas](T1.Visitas_id, T1.[Visitas.Fk_visitante], T1.[Visitas.Fecha_entrada], T1.[Visitas.Fecha_salida], T1.[Visitas.Salida_obligada], T1.Visitas_Contacto, T1.Visitas_Motivo, T1.[Visitas.Fk_centro], T1.Visitas_Observaciones, T1.Visitas_Incidencia, T1.[Visitas.Tipo_incidencia], T1.[Visitas.Es_visita], T1.[Visitas.Origen_huella], T1.[Visitas.Fk_concepto])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView229()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Marcajes", 
            @"
    SELECT VALUE -- Constructing Marcajes
        [SolrelorModel.Store.Marcajes](T1.Marcajes_Id, T1.[Marcajes.Fk_operario], T1.[Marcajes.Fk_operacion], T1.[Marcajes.Fecha_desde], T1.[Marcajes.Fecha_hasta], T1.Marcajes_SerieTipoDoc, T1.Marcajes_Serie, T1.Marcajes_Numero, T1.[Marcajes.Fk_op_operaciones], T1.[Marcajes.Fk_op_operaciones_registro], T1.Marcajes_Minutos, T1.Marcajes_Cantidad, T1.Marcajes_Observaciones, T1.[Marcajes.Fk_exclusiva], T1.[Marcajes.Inicio_conjunto], T1.[Marcajes.Fk_centro], T1.[Marcajes.Cantidad_completada_hist], T1.[Marcajes.cantidad_pendiente_hist], T1.[Marcajes.Cantidad_inicio_automatico], T1.[Marcajes.Inicida_automaticamente], T1.[Marcajes.Coste_operacion], T1.[Marcajes.Id_auxiliar], T1.[Marcajes.Fk_motivo], T1.[Marcajes.Observaciones_internas], T1.[Marcajes.Tiempo_revisado], T1.[Marcajes.Usuario_creacion], T1.[Marcajes.Usuario_modificacion], T1.[Marcajes.Fecha_creacion], T1.[Marcajes.Fecha_modificacion])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView230()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Codigos_arancelarios", 
            @"
    SELECT VALUE -- Constructing Codigos_arancelarios
        [SolrelorModel.Store.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Codigos_arancelarios.Codigo], 
            T.Descripcion AS [Codigos_arancelarios.Descripcion], 
            True AS _from0
        FROM Entities.Codigos_arancelarios AS T
    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView231()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.OP_control_pesos_linea", 
            @"
    SELECT VALUE -- Constructing OP_control_pesos_linea
        [SolrelorModel.Store.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_linea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_linea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.Diferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_pesos_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fecha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView232()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Cuentas_banco_empresa", 
            @"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [SolrelorModel.Store.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView233()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Lotes_tratamientos", 
            @"
    SELECT VALUE -- Constructing Lotes_tratamientos
        [SolrelorModel.Store.Lotes_tratamientos](T1.[Lotes_tratamientos.Id], T1.[Lotes_tratamientos.Fecha_hora], T1.[Lotes_tratamientos.Fk_usuario], T1.[Lotes_tratamientos.Cantidad_lote], T1.[Lotes_tratamientos.Fk_almacen_tra], T1.[Lotes_tratamientos.Fk_articulo_tra], T1.[Lotes_tratamientos.Lote_tra], T1.[Lotes_tratamientos.Dosis], T1.[Lotes_tratamientos.Cantidad], T1.[Lotes_tratamientos.Fk_unidad_dosis], T1.[Lotes_tratamientos.Fk_unidad_cantidad], T1.[Lotes_tratamientos.Precio], T1.[Lotes_tratamientos.Importe], T1.[Lotes_tratamientos.Fk_articulo], T1.[Lotes_tratamientos.Lote], T1.[Lotes_tratamientos.Fk_movimiento], T1.[Lotes_tratamientos.Observaciones], T1.[Lotes_tratamientos.Fk_almacen], T1.[Lotes_tratamientos.Fk_centro], T1.[Lotes_tratamientos.Numero], T1.[Lotes_tratamientos.Fk_serie], T1.[Lotes_tratamientos.Fecha_hora_real])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView234()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Plantillas_calidad_lineas", 
            @"
    SELECT VALUE -- Constructing Plantillas_calidad_lineas
        [SolrelorModel.Store.Plantillas_calidad_lineas](T1.[Plantillas_calidad_lineas.Id], T1.[Plantillas_calidad_lineas.Fk_cabecera], T1.[Plantillas_calidad_lineas.Fk_parametro], T1.[Plantillas_calidad_lineas.Desc_ampliada], T1.[Plantillas_calidad_lineas.Obligatorio], T1.[Plantillas_calidad_lineas.Tipo_obligatorio], T1.[Plantillas_calidad_lineas.Valor_min], T1.[Plantillas_calidad_lineas.Valor_max], T1.[Plantillas_calidad_lineas.Orden], T1.[Plantillas_calidad_lineas.Valor_habitual], T1.[Plantillas_calidad_lineas.Nombre_grupo], T1.[Plantillas_calidad_lineas.Metodo])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView235()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Calidad_lineas", 
            @"
    SELECT VALUE -- Constructing Calidad_lineas
        [SolrelorModel.Store.Calidad_lineas](T1.[Calidad_lineas.Id], T1.[Calidad_lineas.Fk_cabecera], T1.[Calidad_lineas.Fk_parametro], T1.[Calidad_lineas.Valor], T1.[Calidad_lineas.Orden], T1.[Calidad_lineas.Tipo_plantilla], T1.[Calidad_lineas.Fk_plantilla], T1.[Calidad_lineas.Obligatorio], T1.[Calidad_lineas.Tipo_obligatorio], T1.[Calidad_lineas.Fk_id_plantilla_calidad_lineas], T1.[Calidad_lineas.Fk_articulo], T1.[Calidad_lineas.Fk_almacen], T1.[Calidad_lineas.id_linea_doc], T1.[Calidad_lineas.num_linea_doc], T1.[Calidad_lineas.Conformidad], T1.[Calidad_lineas.Observaciones])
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
        
        private System.Collections.Generic.KeyValuePair<string, string> GetView236()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Series_calidad", 
            @"
    SELECT VALUE -- Constructing Series_calidad
        [SolrelorModel.Store.Series_calidad](T1.[Series_calidad.Serie], T1.[Series_calidad.Descripcion], T1.[Series_calidad.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_calidad.Serie], 
            T.Descripcion AS [Series_calidad.Descripcion], 
            T.Cerrada AS [Series_calidad.Cerrada], 
            True AS _from0
        FROM Entities.Series_calidad AS T
    ) AS T1");
        }
    }
}
