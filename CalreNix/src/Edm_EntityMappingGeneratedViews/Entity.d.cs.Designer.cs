namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Mapping Views for Set BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Mapping View for Extent Patron_ivas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView535()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_ivas", @"
    SELECT VALUE -- Constructing Patron_ivas
        [AgrocoopModel.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_ivas.Id], 
            T.Fk_patron AS [Patron_ivas.Fk_patron], 
            T.Serie AS [Patron_ivas.Serie], 
            T.Numero AS [Patron_ivas.Numero], 
            T.Codigo_iva AS [Patron_ivas.Codigo_iva], 
            T.Importe_bruto AS [Patron_ivas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_ivas.Imp_dto_esp], 
            T.Importe_base AS [Patron_ivas.Importe_base], 
            T.Valor_iva AS [Patron_ivas.Valor_iva], 
            T.Importe_iva AS [Patron_ivas.Importe_iva], 
            T.Valor_recar AS [Patron_ivas.Valor_recar], 
            T.Importe_recar AS [Patron_ivas.Importe_recar], 
            T.Valor_irpf AS [Patron_ivas.Valor_irpf], 
            T.Importe_irpf AS [Patron_ivas.Importe_irpf], 
            T.Importe_total AS [Patron_ivas.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Patron_lineas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView536()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_lineas", @"
    SELECT VALUE -- Constructing Patron_lineas
        [AgrocoopModel.Patron_lineas](T1.[Patron_lineas.Id], T1.[Patron_lineas.Fk_patron], T1.[Patron_lineas.Serie], T1.[Patron_lineas.Numero], T1.[Patron_lineas.Linea], T1.[Patron_lineas.Articulo], T1.[Patron_lineas.Articulo_descripcion], T1.[Patron_lineas.No_inventariable], T1.[Patron_lineas.Articulo_kit], T1.[Patron_lineas.Linea_kit], T1.[Patron_lineas.Precio_coste_articulo], T1.[Patron_lineas.Precio_bruto], T1.[Patron_lineas.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_lineas.Cantidad], T1.[Patron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp], T1.[Patron_lineas.Imp_dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_lineas.Valor_dto1], T1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calculo_dto2], T1.[Patron_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Patron_lineas.Importe_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_lineas.Valor_comision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.Valor_comision2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_base], T1.[Patron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_lineas.Valor_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], T1.[Patron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1.[Patron_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[Patron_lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_lineas.Aplicacion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Serie_doc_asociado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_doc_asociado], T1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_restante], T1.[Patron_lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T1.[Patron_lineas.Orden])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas.Id], 
            T.Fk_patron AS [Patron_lineas.Fk_patron], 
            T.Serie AS [Patron_lineas.Serie], 
            T.Numero AS [Patron_lineas.Numero], 
            T.Linea AS [Patron_lineas.Linea], 
            T.Articulo AS [Patron_lineas.Articulo], 
            T.Articulo_descripcion AS [Patron_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Patron_lineas.No_inventariable], 
            T.Articulo_kit AS [Patron_lineas.Articulo_kit], 
            T.Linea_kit AS [Patron_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Patron_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Patron_lineas.Precio_bruto], 
            T.Precio_neto AS [Patron_lineas.Precio_neto], 
            T.Bultos AS [Patron_lineas.Bultos], 
            T.Cantidad AS [Patron_lineas.Cantidad], 
            T.Importe_bruto AS [Patron_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Patron_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Patron_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Patron_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Patron_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Patron_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Patron_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Patron_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Patron_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Patron_lineas.Importe_comision2], 
            T.Importe_base AS [Patron_lineas.Importe_base], 
            T.Valor_iva AS [Patron_lineas.Valor_iva], 
            T.Importe_iva AS [Patron_lineas.Importe_iva], 
            T.Valor_recar AS [Patron_lineas.Valor_recar], 
            T.Importe_recar AS [Patron_lineas.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Patron_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Patron_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Patron_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Patron_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Patron_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Patron_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Patron_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Patron_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Patron_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Patron_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Patron_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Patron_lineas.Anular_restante], 
            T.Observaciones AS [Patron_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Patron_lineas.Fk_cuenta_contable], 
            T.Orden AS [Patron_lineas.Orden], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_lineas AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Patron_lineas_impuestos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView537()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_lineas_impuestos", @"
    SELECT VALUE -- Constructing Patron_lineas_impuestos
        [AgrocoopModel.Patron_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos.fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_impuestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_impuestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_lineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Patron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1.[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_irpf], T1.[Patron_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Patron_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Patron_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Patron_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Patron_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Patron_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_lineas_impuestos.Importe_iva], 
            T.Valor_recar AS [Patron_lineas_impuestos.Valor_recar], 
            T.Importe_recar AS [Patron_lineas_impuestos.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Patron_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_lineas_impuestos AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Patron_lineas_lotes
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView538()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_lineas_lotes", @"
    SELECT VALUE -- Constructing Patron_lineas_lotes
        [AgrocoopModel.Patron_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea], T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_lineas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patron_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_lotes.Id], 
            T.fk_Id_linea AS [Patron_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Patron_lineas_lotes.Almacen], 
            T.Lote AS [Patron_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Patron_lineas_lotes.Cantidad], 
            T.Pmp AS [Patron_lineas_lotes.Pmp], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_lineas_lotes AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Patron_repartos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView539()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patron_repartos", @"
    SELECT VALUE -- Constructing Patron_repartos
        [AgrocoopModel.Patron_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Patron_repartos.id], 
            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], 
            T.importe AS [Patron_repartos.importe], 
            T.fk_linea AS [Patron_repartos.fk_linea], 
            T.Porcentaje AS [Patron_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Patron_repartos AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Personas_articulos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView540()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_articulos", @"
    SELECT VALUE -- Constructing Personas_articulos
        [AgrocoopModel.Personas_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_articulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion], T1.[Personas_articulos.Cantidad_facturar])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_articulos.Fk_persona], 
            T.Fk_articulo AS [Personas_articulos.Fk_articulo], 
            T.Codigo_externo AS [Personas_articulos.Codigo_externo], 
            T.Descripcion AS [Personas_articulos.Descripcion], 
            T.Cantidad_facturar AS [Personas_articulos.Cantidad_facturar], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_articulos AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Personas_contactos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView541()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_contactos", @"
    SELECT VALUE -- Constructing Personas_contactos
        [AgrocoopModel.Personas_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_contacto])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_contactos.Fk_persona], 
            T.Fk_contacto AS [Personas_contactos.Fk_contacto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_contactos AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Cargoes
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView542()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cargoes", @"
    SELECT VALUE -- Constructing Cargoes
        [AgrocoopModel.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Cargo_Codigo, 
            T.Desc_corta AS [Cargo.Desc_corta], 
            T.Descripcion AS Cargo_Descripcion, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Cargo AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Op_Componentes
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView543()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_Componentes", @"
    SELECT VALUE -- Constructing Op_Componentes
        [AgrocoopModel.Op_Componentes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_unitaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Orden], T1.[Op_Componentes.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_Componentes.Id], 
            T.Fk_op AS [Op_Componentes.Fk_op], 
            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componente], 
            T.Precio AS [Op_Componentes.Precio], 
            T.Cantidad_unitaria AS [Op_Componentes.Cantidad_unitaria], 
            T.Cantidad AS [Op_Componentes.Cantidad], 
            T.Cantidad_real AS [Op_Componentes.Cantidad_real], 
            T.Importe AS [Op_Componentes.Importe], 
            T.Tipo_producto AS [Op_Componentes.Tipo_producto], 
            T.Orden AS [Op_Componentes.Orden], 
            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Op_Componentes AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Calibres
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView544()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calibres", @"
    SELECT VALUE -- Constructing Calibres
        [AgrocoopModel.Calibre](T1.Calibre_Codigo, T1.Calibre_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Calibre_Codigo, 
            T.Descripcion AS Calibre_Descripcion, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Calibres AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Calibres_grupos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView545()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calibres_grupos", @"
    SELECT VALUE -- Constructing Calibres_grupos
        [AgrocoopModel.Calibres_grupos](T1.[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Calibres_grupos.Codigo], 
            T.Descripcion AS [Calibres_grupos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Calibres_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Precios_campañas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView546()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Precios_campañas", @"
    SELECT VALUE -- Constructing Precios_campañas
        [AgrocoopModel.Precios_campañas](T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[Precios_campañas.Fk_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_campañas.Fecha_hasta], T1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descripcion], T1.[Precios_campañas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T1.[Precios_campañas.Desactivado], T1.[Precios_campañas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas.Id], 
            T.Fk_seccion AS [Precios_campañas.Fk_seccion], 
            T.[Fk_campaña] AS [Precios_campañas.Fk_campaña], 
            T.Fecha_desde AS [Precios_campañas.Fecha_desde], 
            T.Fecha_hasta AS [Precios_campañas.Fecha_hasta], 
            T.Tipo_liq AS [Precios_campañas.Tipo_liq], 
            T.Descripcion AS [Precios_campañas.Descripcion], 
            T.Tipo_prov_def AS [Precios_campañas.Tipo_prov_def], 
            T.Id_auxiliar AS [Precios_campañas.Id_auxiliar], 
            T.Desactivado AS [Precios_campañas.Desactivado], 
            T.Codigo_plantilla_precios_persona AS [Precios_campañas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.[Precios_campañas] AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Precios_campañas_lineas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView547()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Precios_campañas_lineas", @"
    SELECT VALUE -- Constructing Precios_campañas_lineas
        [AgrocoopModel.Precios_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lineas.Fk_Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_lineas.Fk_calibre], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas.Precio_autoconsumo], T1.[Precios_campañas_lineas.Rendimiento_medio])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas_lineas.Id], 
            T.Fk_Id AS [Precios_campañas_lineas.Fk_Id], 
            T.Fk_articulo AS [Precios_campañas_lineas.Fk_articulo], 
            T.Fk_calibre AS [Precios_campañas_lineas.Fk_calibre], 
            T.Precio AS [Precios_campañas_lineas.Precio], 
            T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_autoconsumo], 
            T.Rendimiento_medio AS [Precios_campañas_lineas.Rendimiento_medio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.[Precios_campañas_lineas] AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Liq_plantillas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView548()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liq_plantillas", @"
    SELECT VALUE -- Constructing Liq_plantillas
        [AgrocoopModel.Liq_plantillas](T1.[Liq_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_plantillas.Fk_campaña], T1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Liq_plantillas.Id], 
            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], 
            T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], 
            T.Descripcion AS [Liq_plantillas.Descripcion], 
            T.Codigo_plantilla_precios_persona AS [Liq_plantillas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Liq_plantillas AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping View for Extent Liq_plantillas_lineas
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView549()
        {
            // Construct the view and return
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liq_plantillas_lineas", @"
    SELECT VALUE -- Constructing Liq_plantillas_lineas
        [AgrocoopModel.Liq_plantillas_lineas](T1.[Liq_plantillas_lineas.Id], T1.[Liq_plantillas_lineas.Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1.[Liq_plantillas_lineas.Fk_parametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Liq_plantillas_lineas.Fecha_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1.[Liq_plantillas_lineas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1.[Liq_plantillas_lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantillas_lineas.Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantillas_lineas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lineas.Fk_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operador], T1.[Liq_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.Limite], T1.[Liq_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk_articulo_transformacion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma], T1.[Liq_plantillas_lineas.Orden], T1.[Liq_plantillas_lineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liq_plantillas_lineas.Id], 
            T.Fk_id AS [Liq_plantillas_lineas.Fk_id], 
            T.Fk_articulo AS [Liq_plantillas_lineas.Fk_articulo], 
            T.Fk_parametro AS [Liq_plantillas_lineas.Fk_parametro], 
            T.Descripcion AS [Liq_plantillas_lineas.Descripcion], 
            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], 
            T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], 
            T.Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], 
            T.Valor AS [Liq_plantillas_lineas.Valor], 
            T.Tipo_aplicacion AS [Liq_plantillas_lineas.Tipo_aplicacion], 
            T.Param_desde AS [Liq_plantillas_lineas.Param_desde], 
            T.Param_hasta AS [Liq_plantillas_lineas.Param_hasta], 
            T.Linea AS [Liq_plantillas_lineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_condicion_valor], 
            T.Limite AS [Liq_plantillas_lineas.Limite], 
            T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [Liq_plantillas_lineas.Fk_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bonificar_si_transforma], 
            T.Orden AS [Liq_plantillas_lineas.Orden], 
            T.Param_texto AS [Liq_plantillas_lineas.Param_texto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Liq_plantillas_lineas AS T
    ) AS T1");
        }
    }
}
