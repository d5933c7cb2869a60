/*
 * Holds a view container that supplies Entity Framework with a prebuilt Entity SQL mapping view
 * for invoice rows, as a pair of entity set name and query text. The class derives from
 * EntityViewContainer and is partial, so it can be split across several source files. Its single
 * view method creates a new StringBuilder on every call, appends one fixed query, and returns the
 * text keyed by the set name. No fields or other state are kept, so repeated calls each build an
 * equal, independent string, and calls can come in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
	using System.Data.Metadata.Edm;
	using System.Data.Common;
	using System.Data.Common.CommandTrees;
    
    /// <summary>
    /// View container for base Entity Sets and Association Sets defined in 
    /// the Entities container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the precompiled Entity SQL view for the Entities.FacturasVentas set, so Entity
        /// Framework can read invoices without generating this mapping view at run time. The method
        /// name ends in a sequence number, and the class may hold other views with their own
        /// numbers. This view only reads: it turns each row of the store table FacturasVenta into
        /// one SolrelorModel.FacturasVenta entity. It adds no filter, join or computed value, so
        /// every row of the table becomes one entity, and an empty table gives an empty set rather
        /// than an error. The store columns and the model type named here must match the current
        /// model and mapping exactly. If a column is renamed, added or removed, or a property
        /// changes type, this text no longer agrees with the model, and the view must be generated
        /// again rather than edited by hand. A view that does not match the mapping fails when
        /// Entity Framework checks or builds its query pipeline, not when this file is compiled,
        /// because the compiler never looks inside the string.
        /// </summary>
        private KeyValuePair<string, string> GetView1059()
        {
            // The argument is only the builder's starting capacity in characters, not a limit. If
            // the query text below grows past it, StringBuilder enlarges its buffer on its own,
            // and the result stays correct with only an extra copy. If the text gets shorter, some
            // unused buffer is held until the method returns. Either way, a regenerated view with
            // a different length still works with the old number. The builder is local and is
            // discarded after ToString, so nothing is shared between calls.
            global::System.Text.StringBuilder result = new global::System.Text.StringBuilder(22271);
            // The query runs in two stages. The inner SELECT reads store table T and gives each
            // column an alias. The outer SELECT VALUE passes those aliases to the FacturasVenta
            // type constructor by position, not by name, so the argument order must follow the
            // entity's property order. For example, the first argument T1.FacturasVenta_Serie
            // comes from T.Serie, and the second comes from T.Numero. Aliases that contain a dot,
            // and columns whose names contain ñ, are wrapped in square brackets so Entity SQL
            // reads them as single identifiers. Because the string is verbatim, its line breaks
            // and the -- comment are part of the query text.
            result.Append(@"
    SELECT VALUE -- Constructing FacturasVentas
        [SolrelorModel.FacturasVenta](T1.FacturasVenta_Serie, T1.FacturasVenta_Numero, T1.[FacturasVenta.Fk_empresa], T1.[FacturasVenta.Fecha_hora], T1.[FacturasVenta.Fecha_hora_real], T1.FacturasVenta_Fecha, T1.FacturasVenta_Hora, T1.[FacturasVenta.Codigo_cliente], T1.FacturasVenta_Divisa, T1.[FacturasVenta.Forma_pago], T1.[FacturasVenta.Forma_envio], T1.[FacturasVenta.Dia_pago1], T1.[FacturasVenta.Dia_pago2], T1.[FacturasVenta.Dia_pago3], T1.[FacturasVenta.Codigo_direccion_fiscal], T1.[FacturasVenta.Codigo_direccion_envio], T1.[FacturasVenta.Codigo_transportista], T1.FacturasVenta_Representante1, T1.FacturasVenta_Representante2, T1.[FacturasVenta.Dto_pp], T1.[FacturasVenta.Dto_esp], T1.[FacturasVenta.Su_referencia], T1.[FacturasVenta.Notas_internas], T1.[FacturasVenta.Notas_factura], T1.FacturasVenta_Bloqueo, T1.[FacturasVenta.Horario_entrega], T1.[FacturasVenta.Fecha_recogida], T1.[FacturasVenta.Fecha_limite_entrega], T1.[FacturasVenta.Fecha_entrega_concreta], T1.[FacturasVenta.Ref_alternativa], T1.[FacturasVenta.Dias_entrega], T1.[FacturasVenta.Desc_incoterm_extension], T1.FacturasVenta_Contenedores, T1.FacturasVenta_Precintos, T1.[FacturasVenta.Num_carnet_aplicador_ficha_persona], T1.[FacturasVenta.Dir_fiscal_desc], T1.[FacturasVenta.Dir_fiscal_via], T1.[FacturasVenta.Dir_fiscal_direccion], T1.[FacturasVenta.Dir_fiscal_direccion2], T1.[FacturasVenta.Dir_fiscal_numero], T1.[FacturasVenta.Dir_fiscal_piso], T1.[FacturasVenta.Dir_fiscal_puerta], T1.[FacturasVenta.Dir_fiscal_municipio], T1.[FacturasVenta.Dir_fiscal_cp], T1.[FacturasVenta.Dir_fiscal_comarca], T1.[FacturasVenta.Dir_fiscal_provincia], T1.[FacturasVenta.Dir_fiscal_pais], T1.[FacturasVenta.Dir_fiscal_cae], T1.[FacturasVenta.Dir_fiscal_warehouse], T1.[FacturasVenta.Dir_fiscal_rc], T1.[FacturasVenta.Desc_forma_pago], T1.[FacturasVenta.Desc_divisa], T1.[FacturasVenta.Desc_forma_envio], T1.FacturasVenta_Matricula, T1.[FacturasVenta.Nombre_cliente], T1.[FacturasVenta.Nombre_transportista], T1.[FacturasVenta.Nombre_representante1], T1.[FacturasVenta.Nombre_representante2], T1.[FacturasVenta.Total_factura], T1.[FacturasVenta.Tipo_identificacion_cliente], T1.[FacturasVenta.Identificacion_cliente], T1.[FacturasVenta.Tipo_impresion_documentos], T1.[FacturasVenta.Dir_envio_desc], T1.[FacturasVenta.Dir_envio_via], T1.[FacturasVenta.Direccion_envio], T1.[FacturasVenta.Direccion_envio2], T1.[FacturasVenta.Dir_envio_numero], T1.[FacturasVenta.Dir_envio_piso], T1.[FacturasVenta.Dir_envio_puerta], T1.[FacturasVenta.Dir_envio_cp], T1.[FacturasVenta.Dir_envio_municipio], T1.[FacturasVenta.Dir_envio_comarca], T1.[FacturasVenta.Dir_envio_provincia], T1.[FacturasVenta.Dir_envio_pais], T1.[FacturasVenta.Dir_envio_warehouse], T1.[FacturasVenta.Dir_envio_telefono], T1.[FacturasVenta.Dir_envio_rc], T1.[FacturasVenta.Dir_envio_cae], T1.[FacturasVenta.Nuestro_cod_cliente], T1.[FacturasVenta.Tags_cliente], T1.[FacturasVenta.Desc_centro], T1.[FacturasVenta.Desc_serie], T1.[FacturasVenta.Fk_centro], T1.[FacturasVenta.Dev_serie], T1.[FacturasVenta.Dev_numero], T1.[FacturasVenta.Dev_fecha], T1.[FacturasVenta.Dev_descripcion], T1.[FacturasVenta.Fk_mot_devolucion], T1.[FacturasVenta.Fecha_integracion], T1.[FacturasVenta.Contador_integracion], T1.[FacturasVenta.Total_cobrar_pagar], T1.[FacturasVenta.Ultima_fecha_impresion], T1.[FacturasVenta.Desc_portes], T1.[FacturasVenta.Desc_incoterm], T1.[FacturasVenta.Fk_incoterm], T1.FacturasVenta_Cae, T1.FacturasVenta_Porte, T1.[FacturasVenta.Peso_bruto], T1.[FacturasVenta.Peso_neto], T1.[FacturasVenta.Iban_empresa], T1.[FacturasVenta.Importe_entrega_cuenta], T1.FacturasVenta_Cantidad, T1.[FacturasVenta.Precio_medio], T1.[FacturasVenta.Numero_lineas], T1.[FacturasVenta.Importe_bruto], T1.[FacturasVenta.Importe_dto1], T1.[FacturasVenta.Importe_dto2], T1.[FacturasVenta.Importe_comision1], T1.[FacturasVenta.Importe_comision2], T1.[FacturasVenta.Importe_base], T1.[FacturasVenta.Importe_iva], T1.[FacturasVenta.Importe_recargo], T1.[FacturasVenta.Importe_irpf], T1.[FacturasVenta.Recoger_banco_cliente], T1.[FacturasVenta.Decimales_precio], T1.[FacturasVenta.Decimales_importes], T1.[FacturasVenta.Decimales_total_doc], T1.[FacturasVenta.Codigo_secundario], T1.[FacturasVenta.Desc_banco_empresa], T1.[FacturasVenta.Bic_swift_banco_empresa], T1.[FacturasVenta.Desc_motivo_devolucion], T1.[FacturasVenta.Mostrar_dir_fiscal_facturas], T1.FacturasVenta_Estado, T1.[FacturasVenta.Iban_cliente], T1.[FacturasVenta.Entidad_bh_cliente], T1.[FacturasVenta.Desc_entidad_bh_cliente], T1.[FacturasVenta.Dir_entidad_bh_cliente], T1.[FacturasVenta.Mostrar_grado_documentos], T1.[FacturasVenta.Mostrar_añada_documentos], T1.[FacturasVenta.Total_pales], T1.[FacturasVenta.Total_bultos], T1.[FacturasVenta.Total_cantidad], T1.[FacturasVenta.Nombre_consignatario], T1.[FacturasVenta.Dir_consig_desc], T1.[FacturasVenta.Dir_consig_via], T1.[FacturasVenta.Dir_consig_envio], T1.[FacturasVenta.Dir_consig_cp], T1.[FacturasVenta.Dir_consig_municipio], T1.[FacturasVenta.Dir_consig_comarca], T1.[FacturasVenta.Dir_consig_provincia], T1.[FacturasVenta.Dir_consig_pais], T1.[FacturasVenta.Dir_consig_cae], T1.[FacturasVenta.Dir_consig_warehouse], T1.[FacturasVenta.Dir_consig_rc], T1.[FacturasVenta.Dni_propietario_carnet_aplicador], T1.[FacturasVenta.num_carnet_aplicador], T1.FacturasVenta_HayFitosanitarios, T1.FacturasVenta_NecesitaCarnetFito, T1.[FacturasVenta.Texto_factura], T1.[FacturasVenta.Contenido_neto], T1.FacturasVenta_FDA, T1.[FacturasVenta.Id_iso2], T1.[FacturasVenta.No_mostrar_vencimientos], T1.[FacturasVenta.Numero_EMCS], T1.[FacturasVenta.Idioma_reportes], T1.[FacturasVenta.Nuestro_cod_proveedor], T1.[FacturasVenta.Fecha_operacion], T1.[FacturasVenta.Fecha_ultimo_envio], T1.[FacturasVenta.Estado_SII], T1.[FacturasVenta.Desc_estado_SII], T1.[FacturasVenta.Justificante_SII], T1.[FacturasVenta.Iva_criterio_caja], T1.[FacturasVenta.Ruta_transporte], T1.[FacturasVenta.No_mostrar_lotes], T1.[FacturasVenta.Persona_contacto], T1.[FacturasVenta.Cae_serie], T1.[FacturasVenta.Cae_centro], T1.[FacturasVenta.Fecha_modificacion], T1.[FacturasVenta.Usuario_creacion], T1.[FacturasVenta.Usuario_modificacion], T1.[FacturasVenta.Fecha_creacion], T1.[FacturasVenta.Fk_buzon_documentos], T1.[FacturasVenta.Dir_postal_via], T1.[FacturasVenta.Dir_postal_direccion], T1.[FacturasVenta.Dir_postal_direccion2], T1.[FacturasVenta.Dir_postal_numero], T1.[FacturasVenta.Dir_postal_piso], T1.[FacturasVenta.Dir_postal_puerta], T1.[FacturasVenta.Dir_postal_municipio], T1.[FacturasVenta.Dir_postal_cp], T1.[FacturasVenta.Dir_postal_comarca], T1.[FacturasVenta.Dir_postal_provincia], T1.[FacturasVenta.Dir_postal_pais], T1.[FacturasVenta.Dir_postal_desc], T1.FacturasVenta_Id, T1.[FacturasVenta.SerieTipoDoc_link], T1.[FacturasVenta.Serie_link], T1.[FacturasVenta.Numero_link], T1.[FacturasVenta.Fk_campana], T1.[FacturasVenta.Latitud_pais_envio], T1.[FacturasVenta.Longitud_pais_envio], T1.[FacturasVenta.Numero_remesa], T1.[FacturasVenta.Id_filtro], T1.[FacturasVenta.Mostrar_fecha_cad_documentos], T1.[FacturasVenta.Peso_bruto_arc], T1.[FacturasVenta.Gen_otra_empresa], T1.[FacturasVenta.Codigo_ropo_ficha_persona], T1.[FacturasVenta.Codigo_ropo], T1.[FacturasVenta.Desc_pais], T1.[FacturasVenta.Persona_telefono1], T1.[FacturasVenta.Persona_email1], T1.[FacturasVenta.Desc_campaña], T1.[FacturasVenta.Fk_seccion], T1.[FacturasVenta.Desc_seccion], T1.[FacturasVenta.Recoger_banco_empresa], T1.[FacturasVenta.Fk_divisa_cliente], T1.[FacturasVenta.Desc_divisa_cliente], T1.[FacturasVenta.Desc_breve_divisa_cliente], T1.[FacturasVenta.Cambio_divisa_cliente], T1.[FacturasVenta.Dir_fiscal_id_empresa1], T1.[FacturasVenta.Dir_fiscal_id_empresa2])
    FROM (
        SELECT 
            T.Serie AS FacturasVenta_Serie, 
            T.Numero AS FacturasVenta_Numero, 
            T.Fk_empresa AS [FacturasVenta.Fk_empresa], 
            T.Fecha_hora AS [FacturasVenta.Fecha_hora], 
            T.Fecha_hora_real AS [FacturasVenta.Fecha_hora_real], 
            T.Fecha AS FacturasVenta_Fecha, 
            T.Hora AS FacturasVenta_Hora, 
            T.Codigo_cliente AS [FacturasVenta.Codigo_cliente], 
            T.Divisa AS FacturasVenta_Divisa, 
            T.Forma_pago AS [FacturasVenta.Forma_pago], 
            T.Forma_envio AS [FacturasVenta.Forma_envio], 
            T.Dia_pago1 AS [FacturasVenta.Dia_pago1], 
            T.Dia_pago2 AS [FacturasVenta.Dia_pago2], 
            T.Dia_pago3 AS [FacturasVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [FacturasVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [FacturasVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [FacturasVenta.Codigo_transportista], 
            T.Representante1 AS FacturasVenta_Representante1, 
            T.Representante2 AS FacturasVenta_Representante2, 
            T.Dto_pp AS [FacturasVenta.Dto_pp], 
            T.Dto_esp AS [FacturasVenta.Dto_esp], 
            T.Su_referencia AS [FacturasVenta.Su_referencia], 
            T.Notas_internas AS [FacturasVenta.Notas_internas], 
            T.Notas_factura AS [FacturasVenta.Notas_factura], 
            T.Bloqueo AS FacturasVenta_Bloqueo, 
            T.Horario_entrega AS [FacturasVenta.Horario_entrega], 
            T.Fecha_recogida AS [FacturasVenta.Fecha_recogida], 
            T.Fecha_limite_entrega AS [FacturasVenta.Fecha_limite_entrega], 
            T.Fecha_entrega_concreta AS [FacturasVenta.Fecha_entrega_concreta], 
            T.Ref_alternativa AS [FacturasVenta.Ref_alternativa], 
            T.Dias_entrega AS [FacturasVenta.Dias_entrega], 
            T.Desc_incoterm_extension AS [FacturasVenta.Desc_incoterm_extension], 
            T.Contenedores AS FacturasVenta_Contenedores, 
            T.Precintos AS FacturasVenta_Precintos, 
            T.Num_carnet_aplicador_ficha_persona AS [FacturasVenta.Num_carnet_aplicador_ficha_persona], 
            T.Dir_fiscal_desc AS [FacturasVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [FacturasVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [FacturasVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_direccion2 AS [FacturasVenta.Dir_fiscal_direccion2], 
            T.Dir_fiscal_numero AS [FacturasVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [FacturasVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [FacturasVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [FacturasVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [FacturasVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [FacturasVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [FacturasVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [FacturasVenta.Dir_fiscal_pais], 
            T.Dir_fiscal_cae AS [FacturasVenta.Dir_fiscal_cae], 
            T.Dir_fiscal_warehouse AS [FacturasVenta.Dir_fiscal_warehouse], 
            T.Dir_fiscal_rc AS [FacturasVenta.Dir_fiscal_rc], 
            T.Desc_forma_pago AS [FacturasVenta.Desc_forma_pago], 
            T.Desc_divisa AS [FacturasVenta.Desc_divisa], 
            T.Desc_forma_envio AS [FacturasVenta.Desc_forma_envio], 
            T.Matricula AS FacturasVenta_Matricula, 
            T.Nombre_cliente AS [FacturasVenta.Nombre_cliente], 
            T.Nombre_transportista AS [FacturasVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [FacturasVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [FacturasVenta.Nombre_representante2], 
            T.Total_factura AS [FacturasVenta.Total_factura], 
            T.Tipo_identificacion_cliente AS [FacturasVenta.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [FacturasVenta.Identificacion_cliente], 
            T.Tipo_impresion_documentos AS [FacturasVenta.Tipo_impresion_documentos], 
            T.Dir_envio_desc AS [FacturasVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [FacturasVenta.Dir_envio_via], 
            T.Direccion_envio AS [FacturasVenta.Direccion_envio], 
            T.Direccion_envio2 AS [FacturasVenta.Direccion_envio2], 
            T.Dir_envio_numero AS [FacturasVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [FacturasVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [FacturasVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [FacturasVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [FacturasVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [FacturasVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [FacturasVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [FacturasVenta.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [FacturasVenta.Dir_envio_warehouse], 
            T.Dir_envio_telefono AS [FacturasVenta.Dir_envio_telefono], 
            T.Dir_envio_rc AS [FacturasVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [FacturasVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [FacturasVenta.Nuestro_cod_cliente], 
            T.Tags_cliente AS [FacturasVenta.Tags_cliente], 
            T.Desc_centro AS [FacturasVenta.Desc_centro], 
            T.Desc_serie AS [FacturasVenta.Desc_serie], 
            T.Fk_centro AS [FacturasVenta.Fk_centro], 
            T.Dev_serie AS [FacturasVenta.Dev_serie], 
            T.Dev_numero AS [FacturasVenta.Dev_numero], 
            T.Dev_fecha AS [FacturasVenta.Dev_fecha], 
            T.Dev_descripcion AS [FacturasVenta.Dev_descripcion], 
            T.Fk_mot_devolucion AS [FacturasVenta.Fk_mot_devolucion], 
            T.Fecha_integracion AS [FacturasVenta.Fecha_integracion], 
            T.Contador_integracion AS [FacturasVenta.Contador_integracion], 
            T.Total_cobrar_pagar AS [FacturasVenta.Total_cobrar_pagar], 
            T.Ultima_fecha_impresion AS [FacturasVenta.Ultima_fecha_impresion], 
            T.Desc_portes AS [FacturasVenta.Desc_portes], 
            T.Desc_incoterm AS [FacturasVenta.Desc_incoterm], 
            T.Fk_incoterm AS [FacturasVenta.Fk_incoterm], 
            T.Cae AS FacturasVenta_Cae, 
            T.Porte AS FacturasVenta_Porte, 
            T.Peso_bruto AS [FacturasVenta.Peso_bruto], 
            T.Peso_neto AS [FacturasVenta.Peso_neto], 
            T.Iban_empresa AS [FacturasVenta.Iban_empresa], 
            T.Importe_entrega_cuenta AS [FacturasVenta.Importe_entrega_cuenta], 
            T.Cantidad AS FacturasVenta_Cantidad, 
            T.Precio_medio AS [FacturasVenta.Precio_medio], 
            T.Numero_lineas AS [FacturasVenta.Numero_lineas], 
            T.Importe_bruto AS [FacturasVenta.Importe_bruto], 
            T.Importe_dto1 AS [FacturasVenta.Importe_dto1], 
            T.Importe_dto2 AS [FacturasVenta.Importe_dto2], 
            T.Importe_comision1 AS [FacturasVenta.Importe_comision1], 
            T.Importe_comision2 AS [FacturasVenta.Importe_comision2], 
            T.Importe_base AS [FacturasVenta.Importe_base], 
            T.Importe_iva AS [FacturasVenta.Importe_iva], 
            T.Importe_recargo AS [FacturasVenta.Importe_recargo], 
            T.Importe_irpf AS [FacturasVenta.Importe_irpf], 
            T.Recoger_banco_cliente AS [FacturasVenta.Recoger_banco_cliente], 
            T.Decimales_precio AS [FacturasVenta.Decimales_precio], 
            T.Decimales_importes AS [FacturasVenta.Decimales_importes], 
            T.Decimales_total_doc AS [FacturasVenta.Decimales_total_doc], 
            T.Codigo_secundario AS [FacturasVenta.Codigo_secundario], 
            T.Desc_banco_empresa AS [FacturasVenta.Desc_banco_empresa], 
            T.Bic_swift_banco_empresa AS [FacturasVenta.Bic_swift_banco_empresa], 
            T.Desc_motivo_devolucion AS [FacturasVenta.Desc_motivo_devolucion], 
            T.Mostrar_dir_fiscal_facturas AS [FacturasVenta.Mostrar_dir_fiscal_facturas], 
            T.Estado AS FacturasVenta_Estado, 
            T.Iban_cliente AS [FacturasVenta.Iban_cliente], 
            T.Entidad_bh_cliente AS [FacturasVenta.Entidad_bh_cliente], 
            T.Desc_entidad_bh_cliente AS [FacturasVenta.Desc_entidad_bh_cliente], 
            T.Dir_entidad_bh_cliente AS [FacturasVenta.Dir_entidad_bh_cliente], 
            T.Mostrar_grado_documentos AS [FacturasVenta.Mostrar_grado_documentos], 
            T.[Mostrar_añada_documentos] AS [FacturasVenta.Mostrar_añada_documentos], 
            T.Total_pales AS [FacturasVenta.Total_pales], 
            T.Total_bultos AS [FacturasVenta.Total_bultos], 
            T.Total_cantidad AS [FacturasVenta.Total_cantidad], 
            T.Nombre_consignatario AS [FacturasVenta.Nombre_consignatario], 
            T.Dir_consig_desc AS [FacturasVenta.Dir_consig_desc], 
            T.Dir_consig_via AS [FacturasVenta.Dir_consig_via], 
            T.Dir_consig_envio AS [FacturasVenta.Dir_consig_envio], 
            T.Dir_consig_cp AS [FacturasVenta.Dir_consig_cp], 
            T.Dir_consig_municipio AS [FacturasVenta.Dir_consig_municipio], 
            T.Dir_consig_comarca AS [FacturasVenta.Dir_consig_comarca], 
            T.Dir_consig_provincia AS [FacturasVenta.Dir_consig_provincia], 
            T.Dir_consig_pais AS [FacturasVenta.Dir_consig_pais], 
            T.Dir_consig_cae AS [FacturasVenta.Dir_consig_cae], 
            T.Dir_consig_warehouse AS [FacturasVenta.Dir_consig_warehouse], 
            T.Dir_consig_rc AS [FacturasVenta.Dir_consig_rc], 
            T.Dni_propietario_carnet_aplicador AS [FacturasVenta.Dni_propietario_carnet_aplicador], 
            T.num_carnet_aplicador AS [FacturasVenta.num_carnet_aplicador], 
            T.HayFitosanitarios AS FacturasVenta_HayFitosanitarios, 
            T.NecesitaCarnetFito AS FacturasVenta_NecesitaCarnetFito, 
            T.Texto_factura AS [FacturasVenta.Texto_factura], 
            T.Contenido_neto AS [FacturasVenta.Contenido_neto], 
            T.FDA AS FacturasVenta_FDA, 
            T.Id_iso2 AS [FacturasVenta.Id_iso2], 
            T.No_mostrar_vencimientos AS [FacturasVenta.No_mostrar_vencimientos], 
            T.Numero_EMCS AS [FacturasVenta.Numero_EMCS], 
            T.Idioma_reportes AS [FacturasVenta.Idioma_reportes], 
            T.Nuestro_cod_proveedor AS [FacturasVenta.Nuestro_cod_proveedor], 
            T.Fecha_operacion AS [FacturasVenta.Fecha_operacion], 
            T.Fecha_ultimo_envio AS [FacturasVenta.Fecha_ultimo_envio], 
            T.Estado_SII AS [FacturasVenta.Estado_SII], 
            T.Desc_estado_SII AS [FacturasVenta.Desc_estado_SII], 
            T.Justificante_SII AS [FacturasVenta.Justificante_SII], 
            T.Iva_criterio_caja AS [FacturasVenta.Iva_criterio_caja], 
            T.Ruta_transporte AS [FacturasVenta.Ruta_transporte], 
            T.No_mostrar_lotes AS [FacturasVenta.No_mostrar_lotes], 
            T.Persona_contacto AS [FacturasVenta.Persona_contacto], 
            T.Cae_serie AS [FacturasVenta.Cae_serie], 
            T.Cae_centro AS [FacturasVenta.Cae_centro], 
            T.Fecha_modificacion AS [FacturasVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [FacturasVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [FacturasVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [FacturasVenta.Fecha_creacion], 
            T.Fk_buzon_documentos AS [FacturasVenta.Fk_buzon_documentos], 
            T.Dir_postal_via AS [FacturasVenta.Dir_postal_via], 
            T.Dir_postal_direccion AS [FacturasVenta.Dir_postal_direccion], 
            T.Dir_postal_direccion2 AS [FacturasVenta.Dir_postal_direccion2], 
            T.Dir_postal_numero AS [FacturasVenta.Dir_postal_numero], 
            T.Dir_postal_piso AS [FacturasVenta.Dir_postal_piso], 
            T.Dir_postal_puerta AS [FacturasVenta.Dir_postal_puerta], 
            T.Dir_postal_municipio AS [FacturasVenta.Dir_postal_municipio], 
            T.Dir_postal_cp AS [FacturasVenta.Dir_postal_cp], 
            T.Dir_postal_comarca AS [FacturasVenta.Dir_postal_comarca], 
            T.Dir_postal_provincia AS [FacturasVenta.Dir_postal_provincia], 
            T.Dir_postal_pais AS [FacturasVenta.Dir_postal_pais], 
            T.Dir_postal_desc AS [FacturasVenta.Dir_postal_desc], 
            T.Id AS FacturasVenta_Id, 
            T.SerieTipoDoc_link AS [FacturasVenta.SerieTipoDoc_link], 
            T.Serie_link AS [FacturasVenta.Serie_link], 
            T.Numero_link AS [FacturasVenta.Numero_link], 
            T.Fk_campana AS [FacturasVenta.Fk_campana], 
            T.Latitud_pais_envio AS [FacturasVenta.Latitud_pais_envio], 
            T.Longitud_pais_envio AS [FacturasVenta.Longitud_pais_envio], 
            T.Numero_remesa AS [FacturasVenta.Numero_remesa], 
            T.Id_filtro AS [FacturasVenta.Id_filtro], 
            T.Mostrar_fecha_cad_documentos AS [FacturasVenta.Mostrar_fecha_cad_documentos], 
            T.Peso_bruto_arc AS [FacturasVenta.Peso_bruto_arc], 
            T.Gen_otra_empresa AS [FacturasVenta.Gen_otra_empresa], 
            T.Codigo_ropo_ficha_persona AS [FacturasVenta.Codigo_ropo_ficha_persona], 
            T.Codigo_ropo AS [FacturasVenta.Codigo_ropo], 
            T.Desc_pais AS [FacturasVenta.Desc_pais], 
            T.Persona_telefono1 AS [FacturasVenta.Persona_telefono1], 
            T.Persona_email1 AS [FacturasVenta.Persona_email1], 
            T.[Desc_campaña] AS [FacturasVenta.Desc_campaña], 
            T.Fk_seccion AS [FacturasVenta.Fk_seccion], 
            T.Desc_seccion AS [FacturasVenta.Desc_seccion], 
            T.Recoger_banco_empresa AS [FacturasVenta.Recoger_banco_empresa], 
            T.Fk_divisa_cliente AS [FacturasVenta.Fk_divisa_cliente], 
            T.Desc_divisa_cliente AS [FacturasVenta.Desc_divisa_cliente], 
            T.Desc_breve_divisa_cliente AS [FacturasVenta.Desc_breve_divisa_cliente], 
            T.Cambio_divisa_cliente AS [FacturasVenta.Cambio_divisa_cliente], 
            T.Dir_fiscal_id_empresa1 AS [FacturasVenta.Dir_fiscal_id_empresa1], 
            T.Dir_fiscal_id_empresa2 AS [FacturasVenta.Dir_fiscal_id_empresa2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasVenta AS T
    ) AS T1");
            // The key is the model's entity set, written as container name, then a dot, then set
            // name. The set is FacturasVentas, which differs from the entity type and the store
            // table, both named FacturasVenta. If the model or container is renamed, this key has
            // to be updated to match. The value is the whole query text built above. It is
            // produced with one ToString call after the single Append, so the returned pair holds
            // a finished string that no longer depends on the builder.
            return new KeyValuePair<string, string>("Entities.FacturasVentas", result.ToString());
        }
    }
}
