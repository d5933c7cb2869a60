namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView586()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Plantilla_actualizacion_parametro", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [AgrocoopModel.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView587()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Series_copages", @"
    SELECT VALUE -- Constructing Series_copages
        [AgrocoopModel.Series_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_incluir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Series_copages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_tipo_grupo_movimiento])
    FROM (
        SELECT 
            T.Serie AS [Series_copages.Serie], 
            T.Descripcion AS [Series_copages.Descripcion], 
            T.Cerrada AS [Series_copages.Cerrada], 
            T.Tipo_proceso AS [Series_copages.Tipo_proceso], 
            T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventarios_globales], 
            T.Report_habitual AS [Series_copages.Report_habitual], 
            T.No_pondera_precio AS [Series_copages.No_pondera_precio], 
            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lote], 
            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lote], 
            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propuesta_lote_etiqueta], 
            T.Formato_propuesta_lote_etiqueta AS [Series_copages.Formato_propuesta_lote_etiqueta], 
            T.Fk_libro_salidas_vino AS [Series_copages.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], 
            T.Control_lotes_varieades AS [Series_copages.Control_lotes_varieades], 
            T.Fk_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimiento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_copages AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView588()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Ped_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Ped_venta_lineas_lotes
        [AgrocoopModel.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], 
            T.Lote AS [Ped_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Ped_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_lineas_lotes AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView589()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Copages", @"
    SELECT VALUE -- Constructing Copages
        [AgrocoopModel.Copage](T1.Copage_Id, T1.[Copage.Fk_serie], T1.Copage_Numero, T1.Copage_Fecha, T1.Copage_Observaciones, T1.[Copage.Fk_centro], T1.[Copage.Usuario_creacion], T1.[Copage.Fecha_creacion], T1.[Copage.Fk_calidad], T1.Copage_Estado, T1.[Copage.Fk_maquina], T1.[Copage.Fk_tipo_movimiento], T1.[Copage.Usuario_propuesta], T1.[Copage.Usuario_validacion], T1.[Copage.Usuario_finalizacion], T1.[Copage.Fecha_propuesta], T1.[Copage.Fecha_validacion], T1.[Copage.Fecha_finalizacion], T1.[Copage.Fk_persona], T1.[Copage.Numero_doc_certificacion], T1.[Copage.Fk_articulo_procesar], T1.[Copage.Fk_almacen_procesar], T1.[Copage.Lote_procesar], T1.[Copage.Cantidad_procesar], T1.[Copage.Lote_propuesto], T1.[Copage.Lote_etiqueta_propuesto])
    FROM (
        SELECT 
            T.Id AS Copage_Id, 
            T.Fk_serie AS [Copage.Fk_serie], 
            T.Numero AS Copage_Numero, 
            T.Fecha AS Copage_Fecha, 
            T.Observaciones AS Copage_Observaciones, 
            T.Fk_centro AS [Copage.Fk_centro], 
            T.Usuario_creacion AS [Copage.Usuario_creacion], 
            T.Fecha_creacion AS [Copage.Fecha_creacion], 
            T.Fk_calidad AS [Copage.Fk_calidad], 
            T.Estado AS Copage_Estado, 
            T.Fk_maquina AS [Copage.Fk_maquina], 
            T.Fk_tipo_movimiento AS [Copage.Fk_tipo_movimiento], 
            T.Usuario_propuesta AS [Copage.Usuario_propuesta], 
            T.Usuario_validacion AS [Copage.Usuario_validacion], 
            T.Usuario_finalizacion AS [Copage.Usuario_finalizacion], 
            T.Fecha_propuesta AS [Copage.Fecha_propuesta], 
            T.Fecha_validacion AS [Copage.Fecha_validacion], 
            T.Fecha_finalizacion AS [Copage.Fecha_finalizacion], 
            T.Fk_persona AS [Copage.Fk_persona], 
            T.Numero_doc_certificacion AS [Copage.Numero_doc_certificacion], 
            T.Fk_articulo_procesar AS [Copage.Fk_articulo_procesar], 
            T.Fk_almacen_procesar AS [Copage.Fk_almacen_procesar], 
            T.Lote_procesar AS [Copage.Lote_procesar], 
            T.Cantidad_procesar AS [Copage.Cantidad_procesar], 
            T.Lote_propuesto AS [Copage.Lote_propuesto], 
            T.Lote_etiqueta_propuesto AS [Copage.Lote_etiqueta_propuesto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Copages AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView590()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Asientos_cuentas_contables", @"
    SELECT VALUE -- Constructing Asientos_cuentas_contables
        [AgrocoopModel.Asientos_cuentas_contables](T1.[Asientos_cuentas_contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_personas], T1.[Asientos_cuentas_contables.Tipo_retencion_renta])
    FROM (
        SELECT 
            T.Codigo AS [Asientos_cuentas_contables.Codigo], 
            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], 
            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], 
            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], 
            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], 
            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], 
            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], 
            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], 
            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], 
            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], 
            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], 
            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], 
            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], 
            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], 
            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], 
            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], 
            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], 
            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], 
            T.Tipo_retencion_renta AS [Asientos_cuentas_contables.Tipo_retencion_renta], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Asientos_cuentas_contables AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView591()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros", @"
    SELECT VALUE -- Constructing Libros
        [AgrocoopModel.Libro](T1.Libro_Codigo, T1.Libro_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Libro_Codigo, 
            T.Descripcion AS Libro_Descripcion, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView592()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_categorias", @"
    SELECT VALUE -- Constructing Libros_categorias
        [AgrocoopModel.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_categorias.Codigo], 
            T.Descripcion AS [Libros_categorias.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_categorias AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView593()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_clase_doc_acomp", @"
    SELECT VALUE -- Constructing Libros_clase_doc_acomp
        [AgrocoopModel.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_clase_doc_acomp.Codigo], 
            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_clase_doc_acomp AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView594()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_color", @"
    SELECT VALUE -- Constructing Libros_color
        [AgrocoopModel.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])
    FROM (
        SELECT 
            T.Codigo AS [Libros_color.Codigo], 
            T.Descripcion AS [Libros_color.Descripcion], 
            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], 
            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_color AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView595()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_formatos", @"
    SELECT VALUE -- Constructing Libros_formatos
        [AgrocoopModel.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_formatos.Codigo], 
            T.Descripcion AS [Libros_formatos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_formatos AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView596()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_manipulaciones", @"
    SELECT VALUE -- Constructing Libros_manipulaciones
        [AgrocoopModel.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_manipulaciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_manipulaciones.Codigo], 
            T.Descripcion AS [Libros_manipulaciones.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_manipulaciones AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView597()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_tipos_movimientos", @"
    SELECT VALUE -- Constructing Libros_tipos_movimientos
        [AgrocoopModel.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_movimientos.Codigo], 
            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], 
            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_tipos_movimientos AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView598()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Libros_tipos_practicas", @"
    SELECT VALUE -- Constructing Libros_tipos_practicas
        [AgrocoopModel.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_practicas.Codigo], 
            T.Descripcion AS [Libros_tipos_practicas.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_tipos_practicas AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView599()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Zonas_vinicolas", @"
    SELECT VALUE -- Constructing Zonas_vinicolas
        [AgrocoopModel.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_vinicolas.Codigo], 
            T.Descripcion AS [Zonas_vinicolas.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Zonas_vinicolas AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView600()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Relacion_personas", @"
    SELECT VALUE -- Constructing Relacion_personas
        [AgrocoopModel.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])
    FROM (
        SELECT 
            T.Id AS [Relacion_personas.Id], 
            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], 
            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], 
            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], 
            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Relacion_personas AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView601()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Tipos_cyc", @"
    SELECT VALUE -- Constructing Tipos_cyc
        [AgrocoopModel.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_cyc.Codigo], 
            T.Descripcion AS [Tipos_cyc.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipos_cyc AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView602()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Accions", @"
    SELECT VALUE -- Constructing Accions
        [AgrocoopModel.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respuesta_no], T1.[Accion.Respuesta_na], T1.[Accion.Info_valoracion], T1.[Accion.Info_tipificacion], T1.[Accion.Info_accion_correctora], T1.[Accion.Info_analisis_desviacion])
    FROM (
        SELECT 
            T.Id AS Accion_Id, 
            T.Descripcion AS Accion_Descripcion, 
            T.Formato_datos_accion AS [Accion.Formato_datos_accion], 
            T.Desc_corta AS [Accion.Desc_corta], 
            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente_seccion_habitual], 
            T.Orden AS Accion_Orden, 
            T.Fk_expediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], 
            T.Respuesta_si AS [Accion.Respuesta_si], 
            T.Respuesta_no AS [Accion.Respuesta_no], 
            T.Respuesta_na AS [Accion.Respuesta_na], 
            T.Info_valoracion AS [Accion.Info_valoracion], 
            T.Info_tipificacion AS [Accion.Info_tipificacion], 
            T.Info_accion_correctora AS [Accion.Info_accion_correctora], 
            T.Info_analisis_desviacion AS [Accion.Info_analisis_desviacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Accion AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView603()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Series_expedientes", @"
    SELECT VALUE -- Constructing Series_expedientes
        [AgrocoopModel.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_expedientes.Serie], 
            T.Descripcion AS [Series_expedientes.Descripcion], 
            T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], 
            T.Cerrada AS [Series_expedientes.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_expedientes AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView604()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Accion_opciones", @"
    SELECT VALUE -- Constructing Accion_opciones
        [AgrocoopModel.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opciones.Fk_mot_devolucion])
    FROM (
        SELECT 
            T.Id AS [Accion_opciones.Id], 
            T.Fk_accion AS [Accion_opciones.Fk_accion], 
            T.Descripcion AS [Accion_opciones.Descripcion], 
            T.Genera_nc AS [Accion_opciones.Genera_nc], 
            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot_devolucion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Accion_opciones AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView605()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Expediente_seccion", @"
    SELECT VALUE -- Constructing Expediente_seccion
        [AgrocoopModel.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expediente_seccion.Descripcion], T1.[Expediente_seccion.Orden])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_seccion.Codigo], 
            T.Descripcion AS [Expediente_seccion.Descripcion], 
            T.Orden AS [Expediente_seccion.Orden], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_seccion AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView606()
        {
            
            return new KeyValuePair<string, string>(@"Entities.Expediente_tarea_comentario", @"
    SELECT VALUE -- Constructing Expediente_tarea_comentario
        [AgrocoopModel.Expediente_tarea_comentario](T1.[Expediente_tarea_comentario.Id], T1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_tarea_comentario.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_tarea_comentario.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_comentario.Id], 
            T.Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_tarea], 
            T.Usuario AS [Expediente_tarea_comentario.Usuario], 
            T.Fecha AS [Expediente_tarea_comentario.Fecha], 
            T.Comentario AS [Expediente_tarea_comentario.Comentario], 
            T.Usuario_nombre AS [Expediente_tarea_comentario.Usuario_nombre], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_tarea_comentario AS T
    ) AS T1");
        }
    }
}
