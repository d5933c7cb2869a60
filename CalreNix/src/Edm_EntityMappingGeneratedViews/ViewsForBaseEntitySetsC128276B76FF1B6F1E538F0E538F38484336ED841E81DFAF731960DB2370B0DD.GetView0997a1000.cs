/*
 * Supplies fixed Entity SQL view definitions for an Entity Framework mapping through a partial
 * EntityViewContainer subclass. Each private method takes no arguments, shares no state and
 * returns a constant pair: the name of the extent being described, and the Entity SQL text that
 * builds that extent's rows from the other side of the mapping. When the key names a conceptual
 * set under Entities, the query reads the store container, so it is a read-side view. When the key
 * names a SolrelorModelStoreContainer extent, it reads the conceptual set instead, the direction
 * used when saving.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #region Views
    
    /// <summary>
    /// The Database Views container responsible for returning per-type view information.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns a mapping between a projection and a view. 
        /// </summary>
        /// <returns> The mapping between the projection and a view. </returns>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView997()
        {
            // Read-side view for the conceptual set Entities.PresupuestosVentas. It is fed by the
            // store extent PresupuestosVenta, and each row becomes one
            // SolrelorModel.PresupuestosVenta object, with no filter or join. The inner SELECT
            // uses two alias styles: bare names such as PresupuestosVenta_Serie, _Numero and
            // _Estado, and bracketed dotted names such as [PresupuestosVenta.Fk_empresa]. The
            // outer constructor must name each column by exactly the alias given inside. So
            // renaming an alias in one place only makes the Entity SQL fail to resolve that
            // column. The set name is plural and the type and store names are singular, and each
            // must keep its own spelling.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.PresupuestosVentas", @"
    SELECT VALUE -- Constructing PresupuestosVentas
        [SolrelorModel.PresupuestosVenta](T1.PresupuestosVenta_Serie, T1.[PresupuestosVenta.Fk_empresa], T1.PresupuestosVenta_Numero, T1.[PresupuestosVenta.Fecha_hora], T1.PresupuestosVenta_Fecha, T1.PresupuestosVenta_Hora, T1.[PresupuestosVenta.Fecha_hora_real], T1.[PresupuestosVenta.Codigo_cliente], T1.PresupuestosVenta_Divisa, T1.[PresupuestosVenta.Forma_pago], T1.[PresupuestosVenta.Forma_envio], T1.[PresupuestosVenta.Dia_pago1], T1.[PresupuestosVenta.Dia_pago2], T1.[PresupuestosVenta.Dia_pago3], T1.[PresupuestosVenta.Codigo_direccion_fiscal], T1.[PresupuestosVenta.Codigo_direccion_envio], T1.[PresupuestosVenta.Codigo_transportista], T1.PresupuestosVenta_Representante1, T1.PresupuestosVenta_Representante2, T1.[PresupuestosVenta.Dto_pp], T1.[PresupuestosVenta.Dto_esp], T1.[PresupuestosVenta.Su_referencia], T1.[PresupuestosVenta.Notas_internas], T1.[PresupuestosVenta.Notas_factura], T1.PresupuestosVenta_Bloqueo, T1.[PresupuestosVenta.Dir_fiscal_desc], T1.[PresupuestosVenta.Dir_fiscal_via], T1.[PresupuestosVenta.Dir_fiscal_direccion], T1.[PresupuestosVenta.Dir_fiscal_numero], T1.[PresupuestosVenta.Dir_fiscal_piso], T1.[PresupuestosVenta.Dir_fiscal_puerta], T1.[PresupuestosVenta.Dir_fiscal_municipio], T1.[PresupuestosVenta.Dir_fiscal_cp], T1.[PresupuestosVenta.Dir_fiscal_comarca], T1.[PresupuestosVenta.Dir_fiscal_provincia], T1.[PresupuestosVenta.Dir_fiscal_pais], T1.[PresupuestosVenta.Dir_fiscal_cae], T1.[PresupuestosVenta.Dir_fiscal_warehouse], T1.[PresupuestosVenta.Dir_fiscal_rc], T1.[PresupuestosVenta.Desc_forma_pago], T1.[PresupuestosVenta.Desc_divisa], T1.[PresupuestosVenta.Desc_forma_envio], T1.PresupuestosVenta_Matricula, T1.[PresupuestosVenta.Nombre_cliente], T1.[PresupuestosVenta.Nombre_transportista], T1.[PresupuestosVenta.Nombre_representante1], T1.[PresupuestosVenta.Nombre_representante2], T1.[PresupuestosVenta.Total_factura], T1.[PresupuestosVenta.Tipo_identificacion_cliente], T1.[PresupuestosVenta.Identificacion_cliente], T1.[PresupuestosVenta.Dir_envio_desc], T1.[PresupuestosVenta.Dir_envio_via], T1.[PresupuestosVenta.Direccion_envio], T1.[PresupuestosVenta.Dir_envio_numero], T1.[PresupuestosVenta.Dir_envio_piso], T1.[PresupuestosVenta.Dir_envio_puerta], T1.[PresupuestosVenta.Dir_envio_cp], T1.[PresupuestosVenta.Dir_envio_municipio], T1.[PresupuestosVenta.Dir_envio_comarca], T1.[PresupuestosVenta.Dir_envio_provincia], T1.[PresupuestosVenta.Dir_envio_pais], T1.[PresupuestosVenta.Dir_envio_warehouse], T1.[PresupuestosVenta.Dir_envio_rc], T1.[PresupuestosVenta.Dir_envio_cae], T1.[PresupuestosVenta.Nuestro_cod_cliente], T1.[PresupuestosVenta.Tipo_impresion_documentos], T1.[PresupuestosVenta.Tags_cliente], T1.[PresupuestosVenta.Desc_centro], T1.[PresupuestosVenta.Desc_serie], T1.[PresupuestosVenta.Fk_centro], T1.PresupuestosVenta_Estado, T1.[PresupuestosVenta.Importe_entrega_previa], T1.[PresupuestosVenta.Es_proforma], T1.[PresupuestosVenta.Iban_empresa], T1.PresupuestosVenta_Cantidad, T1.[PresupuestosVenta.Precio_medio], T1.[PresupuestosVenta.Numero_lineas], T1.[PresupuestosVenta.Importe_bruto], T1.[PresupuestosVenta.Importe_dto1], T1.[PresupuestosVenta.Importe_dto2], T1.[PresupuestosVenta.Importe_comision1], T1.[PresupuestosVenta.Importe_comision2], T1.[PresupuestosVenta.Importe_base], T1.[PresupuestosVenta.Importe_iva], T1.[PresupuestosVenta.Importe_recargo], T1.[PresupuestosVenta.Importe_irpf], T1.[PresupuestosVenta.Estado_asociado], T1.PresupuestosVenta_Iban, T1.[PresupuestosVenta.Desc_banco_empresa], T1.[PresupuestosVenta.Recoger_banco_cliente], T1.[PresupuestosVenta.Iban_cliente], T1.[PresupuestosVenta.Centros_via_publica], T1.[PresupuestosVenta.Centros_direccion], T1.[PresupuestosVenta.Centro_direccion_numero], T1.[PresupuestosVenta.Centros_puerta], T1.[PresupuestosVenta.Centro_municipio], T1.[PresupuestosVenta.Centro_codigo_postal], T1.[PresupuestosVenta.Centro_provincia], T1.[PresupuestosVenta.Centro_pais], T1.[PresupuestosVenta.Centro_telefono1], T1.[PresupuestosVenta.Centro_telefono2], T1.[PresupuestosVenta.Centro_movil], T1.[PresupuestosVenta.Centro_email1], T1.[PresupuestosVenta.Centro_email2], T1.[PresupuestosVenta.Centro_piso], T1.[PresupuestosVenta.Fk_incoterm], T1.[PresupuestosVenta.Desc_incoterm], T1.[PresupuestosVenta.Desc_incoterm_extension], T1.[PresupuestosVenta.Peso_bruto], T1.[PresupuestosVenta.Peso_neto], T1.[PresupuestosVenta.Desc_portes], T1.[PresupuestosVenta.Dir_envio_telefono], T1.[PresupuestosVenta.Persona_contacto], T1.[PresupuestosVenta.Fecha_modificacion], T1.[PresupuestosVenta.Usuario_creacion], T1.[PresupuestosVenta.Usuario_modificacion], T1.[PresupuestosVenta.Fecha_creacion], T1.[PresupuestosVenta.Idioma_reportes], T1.[PresupuestosVenta.Decimales_precio], T1.[PresupuestosVenta.Dir_envio_email], T1.[PresupuestosVenta.Recoger_banco_empresa])
    FROM (
        SELECT 
            T.Serie AS PresupuestosVenta_Serie, 
            T.Fk_empresa AS [PresupuestosVenta.Fk_empresa], 
            T.Numero AS PresupuestosVenta_Numero, 
            T.Fecha_hora AS [PresupuestosVenta.Fecha_hora], 
            T.Fecha AS PresupuestosVenta_Fecha, 
            T.Hora AS PresupuestosVenta_Hora, 
            T.Fecha_hora_real AS [PresupuestosVenta.Fecha_hora_real], 
            T.Codigo_cliente AS [PresupuestosVenta.Codigo_cliente], 
            T.Divisa AS PresupuestosVenta_Divisa, 
            T.Forma_pago AS [PresupuestosVenta.Forma_pago], 
            T.Forma_envio AS [PresupuestosVenta.Forma_envio], 
            T.Dia_pago1 AS [PresupuestosVenta.Dia_pago1], 
            T.Dia_pago2 AS [PresupuestosVenta.Dia_pago2], 
            T.Dia_pago3 AS [PresupuestosVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [PresupuestosVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [PresupuestosVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [PresupuestosVenta.Codigo_transportista], 
            T.Representante1 AS PresupuestosVenta_Representante1, 
            T.Representante2 AS PresupuestosVenta_Representante2, 
            T.Dto_pp AS [PresupuestosVenta.Dto_pp], 
            T.Dto_esp AS [PresupuestosVenta.Dto_esp], 
            T.Su_referencia AS [PresupuestosVenta.Su_referencia], 
            T.Notas_internas AS [PresupuestosVenta.Notas_internas], 
            T.Notas_factura AS [PresupuestosVenta.Notas_factura], 
            T.Bloqueo AS PresupuestosVenta_Bloqueo, 
            T.Dir_fiscal_desc AS [PresupuestosVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [PresupuestosVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [PresupuestosVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [PresupuestosVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [PresupuestosVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [PresupuestosVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [PresupuestosVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [PresupuestosVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [PresupuestosVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [PresupuestosVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [PresupuestosVenta.Dir_fiscal_pais], 
            T.Dir_fiscal_cae AS [PresupuestosVenta.Dir_fiscal_cae], 
            T.Dir_fiscal_warehouse AS [PresupuestosVenta.Dir_fiscal_warehouse], 
            T.Dir_fiscal_rc AS [PresupuestosVenta.Dir_fiscal_rc], 
            T.Desc_forma_pago AS [PresupuestosVenta.Desc_forma_pago], 
            T.Desc_divisa AS [PresupuestosVenta.Desc_divisa], 
            T.Desc_forma_envio AS [PresupuestosVenta.Desc_forma_envio], 
            T.Matricula AS PresupuestosVenta_Matricula, 
            T.Nombre_cliente AS [PresupuestosVenta.Nombre_cliente], 
            T.Nombre_transportista AS [PresupuestosVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [PresupuestosVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [PresupuestosVenta.Nombre_representante2], 
            T.Total_factura AS [PresupuestosVenta.Total_factura], 
            T.Tipo_identificacion_cliente AS [PresupuestosVenta.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [PresupuestosVenta.Identificacion_cliente], 
            T.Dir_envio_desc AS [PresupuestosVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [PresupuestosVenta.Dir_envio_via], 
            T.Direccion_envio AS [PresupuestosVenta.Direccion_envio], 
            T.Dir_envio_numero AS [PresupuestosVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [PresupuestosVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [PresupuestosVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [PresupuestosVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [PresupuestosVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [PresupuestosVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [PresupuestosVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [PresupuestosVenta.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [PresupuestosVenta.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [PresupuestosVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [PresupuestosVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [PresupuestosVenta.Nuestro_cod_cliente], 
            T.Tipo_impresion_documentos AS [PresupuestosVenta.Tipo_impresion_documentos], 
            T.Tags_cliente AS [PresupuestosVenta.Tags_cliente], 
            T.Desc_centro AS [PresupuestosVenta.Desc_centro], 
            T.Desc_serie AS [PresupuestosVenta.Desc_serie], 
            T.Fk_centro AS [PresupuestosVenta.Fk_centro], 
            T.Estado AS PresupuestosVenta_Estado, 
            T.Importe_entrega_previa AS [PresupuestosVenta.Importe_entrega_previa], 
            T.Es_proforma AS [PresupuestosVenta.Es_proforma], 
            T.Iban_empresa AS [PresupuestosVenta.Iban_empresa], 
            T.Cantidad AS PresupuestosVenta_Cantidad, 
            T.Precio_medio AS [PresupuestosVenta.Precio_medio], 
            T.Numero_lineas AS [PresupuestosVenta.Numero_lineas], 
            T.Importe_bruto AS [PresupuestosVenta.Importe_bruto], 
            T.Importe_dto1 AS [PresupuestosVenta.Importe_dto1], 
            T.Importe_dto2 AS [PresupuestosVenta.Importe_dto2], 
            T.Importe_comision1 AS [PresupuestosVenta.Importe_comision1], 
            T.Importe_comision2 AS [PresupuestosVenta.Importe_comision2], 
            T.Importe_base AS [PresupuestosVenta.Importe_base], 
            T.Importe_iva AS [PresupuestosVenta.Importe_iva], 
            T.Importe_recargo AS [PresupuestosVenta.Importe_recargo], 
            T.Importe_irpf AS [PresupuestosVenta.Importe_irpf], 
            T.Estado_asociado AS [PresupuestosVenta.Estado_asociado], 
            T.Iban AS PresupuestosVenta_Iban, 
            T.Desc_banco_empresa AS [PresupuestosVenta.Desc_banco_empresa], 
            T.Recoger_banco_cliente AS [PresupuestosVenta.Recoger_banco_cliente], 
            T.Iban_cliente AS [PresupuestosVenta.Iban_cliente], 
            T.Centros_via_publica AS [PresupuestosVenta.Centros_via_publica], 
            T.Centros_direccion AS [PresupuestosVenta.Centros_direccion], 
            T.Centro_direccion_numero AS [PresupuestosVenta.Centro_direccion_numero], 
            T.Centros_puerta AS [PresupuestosVenta.Centros_puerta], 
            T.Centro_municipio AS [PresupuestosVenta.Centro_municipio], 
            T.Centro_codigo_postal AS [PresupuestosVenta.Centro_codigo_postal], 
            T.Centro_provincia AS [PresupuestosVenta.Centro_provincia], 
            T.Centro_pais AS [PresupuestosVenta.Centro_pais], 
            T.Centro_telefono1 AS [PresupuestosVenta.Centro_telefono1], 
            T.Centro_telefono2 AS [PresupuestosVenta.Centro_telefono2], 
            T.Centro_movil AS [PresupuestosVenta.Centro_movil], 
            T.Centro_email1 AS [PresupuestosVenta.Centro_email1], 
            T.Centro_email2 AS [PresupuestosVenta.Centro_email2], 
            T.Centro_piso AS [PresupuestosVenta.Centro_piso], 
            T.Fk_incoterm AS [PresupuestosVenta.Fk_incoterm], 
            T.Desc_incoterm AS [PresupuestosVenta.Desc_incoterm], 
            T.Desc_incoterm_extension AS [PresupuestosVenta.Desc_incoterm_extension], 
            T.Peso_bruto AS [PresupuestosVenta.Peso_bruto], 
            T.Peso_neto AS [PresupuestosVenta.Peso_neto], 
            T.Desc_portes AS [PresupuestosVenta.Desc_portes], 
            T.Dir_envio_telefono AS [PresupuestosVenta.Dir_envio_telefono], 
            T.Persona_contacto AS [PresupuestosVenta.Persona_contacto], 
            T.Fecha_modificacion AS [PresupuestosVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [PresupuestosVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [PresupuestosVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [PresupuestosVenta.Fecha_creacion], 
            T.Idioma_reportes AS [PresupuestosVenta.Idioma_reportes], 
            T.Decimales_precio AS [PresupuestosVenta.Decimales_precio], 
            T.Dir_envio_email AS [PresupuestosVenta.Dir_envio_email], 
            T.Recoger_banco_empresa AS [PresupuestosVenta.Recoger_banco_empresa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.PresupuestosVenta AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns a mapping between a projection and a view. 
        /// </summary>
        /// <returns> The mapping between the projection and a view. </returns>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView998()
        {
            // Update view: describes the store extent SolrelorModelStoreContainer.V_OpComponentes
            // in terms of the conceptual set Entities.V_OpComponentes. This is the direction
            // Entity Framework uses when it turns tracked changes into store commands on save. The
            // constant column _from0 is always True because only one mapping fragment feeds this
            // extent. It is never passed to the constructor, so it does not reach the result. The
            // arguments follow the store type's declared property order, which differs from the
            // conceptual order used in GetView999. Each list has to keep its own order rather than
            // be copied from the other.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_OpComponentes", @"
    SELECT VALUE -- Constructing V_OpComponentes
        [SolrelorModel.Store.V_OpComponentes](T1.[V_OpComponentes.Desc_articulo], T1.[V_OpComponentes.Tipologia], T1.[V_OpComponentes.Producto_supervisor], T1.[V_OpComponentes.Fk_serie], T1.[V_OpComponentes.Numero], T1.[V_OpComponentes.Id], T1.[V_OpComponentes.Fk_op], T1.[V_OpComponentes.Fk_articulo_componente], T1.[V_OpComponentes.Precio], T1.[V_OpComponentes.Cantidad_unitaria], T1.[V_OpComponentes.Cantidad], T1.[V_OpComponentes.Cantidad_real], T1.[V_OpComponentes.Importe], T1.[V_OpComponentes.Tipo_producto], T1.[V_OpComponentes.Orden], T1.[V_OpComponentes.Fuera_escandallo], T1.[V_OpComponentes.Fk_articulo_tipo], T1.[V_OpComponentes.Estado], T1.[V_OpComponentes.Cajas_por_palet], T1.[V_OpComponentes.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Desc_articulo AS [V_OpComponentes.Desc_articulo], 
            T.Tipologia AS [V_OpComponentes.Tipologia], 
            T.Producto_supervisor AS [V_OpComponentes.Producto_supervisor], 
            T.Fk_serie AS [V_OpComponentes.Fk_serie], 
            T.Numero AS [V_OpComponentes.Numero], 
            T.Id AS [V_OpComponentes.Id], 
            T.Fk_op AS [V_OpComponentes.Fk_op], 
            T.Fk_articulo_componente AS [V_OpComponentes.Fk_articulo_componente], 
            T.Precio AS [V_OpComponentes.Precio], 
            T.Cantidad_unitaria AS [V_OpComponentes.Cantidad_unitaria], 
            T.Cantidad AS [V_OpComponentes.Cantidad], 
            T.Cantidad_real AS [V_OpComponentes.Cantidad_real], 
            T.Importe AS [V_OpComponentes.Importe], 
            T.Tipo_producto AS [V_OpComponentes.Tipo_producto], 
            T.Orden AS [V_OpComponentes.Orden], 
            T.Fuera_escandallo AS [V_OpComponentes.Fuera_escandallo], 
            T.Fk_articulo_tipo AS [V_OpComponentes.Fk_articulo_tipo], 
            T.Estado AS [V_OpComponentes.Estado], 
            T.Cajas_por_palet AS [V_OpComponentes.Cajas_por_palet], 
            T.Cantidad_por_bulto AS [V_OpComponentes.Cantidad_por_bulto], 
            True AS _from0
        FROM Entities.V_OpComponentes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns a mapping between a projection and a view. 
        /// </summary>
        /// <returns> The mapping between the projection and a view. </returns>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView999()
        {
            // Query view: Entity Framework runs this Entity SQL whenever Entities.V_OpComponentes
            // is read, turning rows of the store view SolrelorModelStoreContainer.V_OpComponentes
            // into SolrelorModel.V_OpComponentes objects. The constructor call takes its arguments
            // by position, in the order the conceptual type declares its properties, not by name.
            // Here Producto_supervisor is the fifteenth argument, after Orden, while the
            // store-side type built in GetView998 takes it third, after Tipologia. Moving it to
            // match the other view would feed its value into the wrong property, or fail type
            // checking when the views are loaded. The inner SELECT copies each column straight
            // across, with no filter or join. So each row of the store view yields exactly one
            // entity, an empty store view yields an empty set, and null columns arrive as null
            // properties unchanged.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.V_OpComponentes", @"
    SELECT VALUE -- Constructing V_OpComponentes
        [SolrelorModel.V_OpComponentes](T1.[V_OpComponentes.Desc_articulo], T1.[V_OpComponentes.Tipologia], T1.[V_OpComponentes.Fk_serie], T1.[V_OpComponentes.Numero], T1.[V_OpComponentes.Id], T1.[V_OpComponentes.Fk_op], T1.[V_OpComponentes.Fk_articulo_componente], T1.[V_OpComponentes.Precio], T1.[V_OpComponentes.Cantidad_unitaria], T1.[V_OpComponentes.Cantidad], T1.[V_OpComponentes.Cantidad_real], T1.[V_OpComponentes.Importe], T1.[V_OpComponentes.Tipo_producto], T1.[V_OpComponentes.Orden], T1.[V_OpComponentes.Producto_supervisor], T1.[V_OpComponentes.Fuera_escandallo], T1.[V_OpComponentes.Fk_articulo_tipo], T1.[V_OpComponentes.Estado], T1.[V_OpComponentes.Cajas_por_palet], T1.[V_OpComponentes.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Desc_articulo AS [V_OpComponentes.Desc_articulo], 
            T.Tipologia AS [V_OpComponentes.Tipologia], 
            T.Fk_serie AS [V_OpComponentes.Fk_serie], 
            T.Numero AS [V_OpComponentes.Numero], 
            T.Id AS [V_OpComponentes.Id], 
            T.Fk_op AS [V_OpComponentes.Fk_op], 
            T.Fk_articulo_componente AS [V_OpComponentes.Fk_articulo_componente], 
            T.Precio AS [V_OpComponentes.Precio], 
            T.Cantidad_unitaria AS [V_OpComponentes.Cantidad_unitaria], 
            T.Cantidad AS [V_OpComponentes.Cantidad], 
            T.Cantidad_real AS [V_OpComponentes.Cantidad_real], 
            T.Importe AS [V_OpComponentes.Importe], 
            T.Tipo_producto AS [V_OpComponentes.Tipo_producto], 
            T.Orden AS [V_OpComponentes.Orden], 
            T.Producto_supervisor AS [V_OpComponentes.Producto_supervisor], 
            T.Fuera_escandallo AS [V_OpComponentes.Fuera_escandallo], 
            T.Fk_articulo_tipo AS [V_OpComponentes.Fk_articulo_tipo], 
            T.Estado AS [V_OpComponentes.Estado], 
            T.Cajas_por_palet AS [V_OpComponentes.Cajas_por_palet], 
            T.Cantidad_por_bulto AS [V_OpComponentes.Cantidad_por_bulto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpComponentes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns a mapping between a projection and a view. 
        /// </summary>
        /// <returns> The mapping between the projection and a view. </returns>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView1000()
        {
            // Update view for the store extent SolrelorModelStoreContainer.V_OpComponentesLotes,
            // built from Entities.V_OpComponentesLotes with the same one-column-per-property
            // projection as the other views here. The column Añada is written as T.[Añada] and
            // referenced as T1.[V_OpComponentesLotes.Añada]. The brackets keep the non-ASCII
            // identifier intact in Entity SQL and must stay on both sides. The argument list
            // follows the declared property order of the store type
            // SolrelorModel.Store.V_OpComponentesLotes, so reordering columns in the inner SELECT
            // alone does not change which property receives which value.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_OpComponentesLotes", @"
    SELECT VALUE -- Constructing V_OpComponentesLotes
        [SolrelorModel.Store.V_OpComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLotes.Fk_op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[V_OpComponentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpComponentesLotes.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpComponentesLotes.Precio], T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes.Fk_op], T1.[V_OpComponentesLotes.Desc_articulo], T1.[V_OpComponentesLotes.Desc_almacen], T1.[V_OpComponentesLotes.Fk_serie], T1.[V_OpComponentesLotes.Numero], T1.[V_OpComponentesLotes.Lote_etiqueta], T1.[V_OpComponentesLotes.Añada], T1.[V_OpComponentesLotes.Tipologia], T1.[V_OpComponentesLotes.Desc_unidad], T1.[V_OpComponentesLotes.Producto_supervisor], T1.[V_OpComponentesLotes.Estado])
    FROM (
        SELECT 
            T.Id AS [V_OpComponentesLotes.Id], 
            T.Fk_op_componentes AS [V_OpComponentesLotes.Fk_op_componentes], 
            T.Fk_articulo_componente AS [V_OpComponentesLotes.Fk_articulo_componente], 
            T.Fk_almacen AS [V_OpComponentesLotes.Fk_almacen], 
            T.Lote AS [V_OpComponentesLotes.Lote], 
            T.Fecha AS [V_OpComponentesLotes.Fecha], 
            T.Cantidad AS [V_OpComponentesLotes.Cantidad], 
            T.Precio AS [V_OpComponentesLotes.Precio], 
            T.Orden AS [V_OpComponentesLotes.Orden], 
            T.Fk_op AS [V_OpComponentesLotes.Fk_op], 
            T.Desc_articulo AS [V_OpComponentesLotes.Desc_articulo], 
            T.Desc_almacen AS [V_OpComponentesLotes.Desc_almacen], 
            T.Fk_serie AS [V_OpComponentesLotes.Fk_serie], 
            T.Numero AS [V_OpComponentesLotes.Numero], 
            T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], 
            T.[Añada] AS [V_OpComponentesLotes.Añada], 
            T.Tipologia AS [V_OpComponentesLotes.Tipologia], 
            T.Desc_unidad AS [V_OpComponentesLotes.Desc_unidad], 
            T.Producto_supervisor AS [V_OpComponentesLotes.Producto_supervisor], 
            T.Estado AS [V_OpComponentesLotes.Estado], 
            True AS _from0
        FROM Entities.V_OpComponentesLotes AS T
    ) AS T1");
        }
    }
    #endregion
}
