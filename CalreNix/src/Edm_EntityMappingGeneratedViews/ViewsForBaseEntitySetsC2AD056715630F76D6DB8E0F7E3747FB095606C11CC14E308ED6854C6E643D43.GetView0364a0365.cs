/*
 * Supplies Entity Framework with precompiled Entity SQL mapping views for two store entity sets.
 * Each view is held as text in a private method of a partial EntityViewContainer. Each method
 * builds one view string and returns it paired with the name of the store entity set it defines,
 * so each pair works as a lookup entry from set name to view. A view reads every row of the
 * matching set under Entities and gives each property a bracketed, dotted alias in an inner query.
 * It then passes those aliases, by position, to the store type's constructor. The methods take no
 * input and share no state, so they can be called in any order, and each call builds a fresh
 * string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Implements the entity container <code>ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43</code> as a <code>EntityViewContainer</code>.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the view for the store set Alb_venta. The key is the store container's
        /// qualified set name and the value is the Entity SQL text. Nothing is cached, so every
        /// call allocates a new builder and a new string, but the text is fixed, so every call
        /// returns the same key and value. A property added, removed or renamed on Alb_venta has to
        /// be changed here in two places: the constructor argument list and the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView364()
        {
            // The capacity only sets the size of the first buffer. If the appended text is longer,
            // the builder grows; if it is shorter, the extra room goes unused. The number never
            // truncates or pads the view, so editing the query text does not require changing it
            // for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10462);
            // The verbatim literal keeps its line breaks, including the leading newline, as part
            // of the query, and each -- starts an Entity SQL comment that runs to the end of its
            // line. The inner SELECT reads Entities.Alb_venta as T and aliases each property as
            // [Alb_venta.Name]. The square brackets are needed because the alias contains a dot,
            // which would otherwise be read as member access on T1. The outer type constructor
            // binds its arguments by position, so the order of the T1 references must follow the
            // property order of AgrocoopModel.Store.Alb_venta. For example, swapping two columns
            // of the same type would put their values in each other's properties without any
            // error.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_venta
        [AgrocoopModel.Store.Alb_venta](T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1.[Alb_venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa], T1.[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1], T1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transportista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.Representante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Alb_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_direccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripcion], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_venta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[Alb_venta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_venta.Tarifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entregado_a_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[Alb_venta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Tarifa_iva_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta.Horario_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_entrega], T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[Alb_venta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Contenedores], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.Total_bultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador], T1.[Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente], T1.[Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[Alb_venta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1.[Alb_venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_venta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_venta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_nombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_venta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_presentacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emcs], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_venta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion], T1.[Alb_venta.Remesa_pre_pedido], T1.[Alb_venta.Origen_creacion])
    FROM (
        SELECT 
            T.Serie AS [Alb_venta.Serie], 
            T.Numero AS [Alb_venta.Numero], 
            T.Fecha_hora AS [Alb_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Alb_venta.Fecha_hora_real], 
            T.Codigo_cliente AS [Alb_venta.Codigo_cliente], 
            T.Divisa AS [Alb_venta.Divisa], 
            T.Forma_pago AS [Alb_venta.Forma_pago], 
            T.Forma_envio AS [Alb_venta.Forma_envio], 
            T.Dia_pago1 AS [Alb_venta.Dia_pago1], 
            T.Dia_pago2 AS [Alb_venta.Dia_pago2], 
            T.Dia_pago3 AS [Alb_venta.Dia_pago3], 
            T.Codigo_transportista AS [Alb_venta.Codigo_transportista], 
            T.Matricula AS [Alb_venta.Matricula], 
            T.Representante1 AS [Alb_venta.Representante1], 
            T.Representante2 AS [Alb_venta.Representante2], 
            T.Dto_pp AS [Alb_venta.Dto_pp], 
            T.Dto_esp AS [Alb_venta.Dto_esp], 
            T.Su_referencia AS [Alb_venta.Su_referencia], 
            T.Notas_internas AS [Alb_venta.Notas_internas], 
            T.Notas_factura AS [Alb_venta.Notas_factura], 
            T.Bloqueo AS [Alb_venta.Bloqueo], 
            T.Porte AS [Alb_venta.Porte], 
            T.Ivas_modificados AS [Alb_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Alb_venta.Impuestos_modificados], 
            T.Total_factura AS [Alb_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Alb_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Alb_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Alb_venta.Codigo_direccion_envio], 
            T.Ultima_fecha_impresion AS [Alb_venta.Ultima_fecha_impresion], 
            T.Fk_centro AS [Alb_venta.Fk_centro], 
            T.Dev_serie AS [Alb_venta.Dev_serie], 
            T.Dev_numero AS [Alb_venta.Dev_numero], 
            T.Dev_descripcion AS [Alb_venta.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Alb_venta.Fk_mot_devolucion], 
            T.Fecha_cierre_inv AS [Alb_venta.Fecha_cierre_inv], 
            T.Fk_hoja_carga_cabecera AS [Alb_venta.Fk_hoja_carga_cabecera], 
            T.Id AS [Alb_venta.Id], 
            T.Cae AS [Alb_venta.Cae], 
            T.Usuario_creacion AS [Alb_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Alb_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Alb_venta.Fecha_creacion], 
            T.Fk_incoterm AS [Alb_venta.Fk_incoterm], 
            T.Peso_bruto AS [Alb_venta.Peso_bruto], 
            T.Peso_neto AS [Alb_venta.Peso_neto], 
            T.Validado AS [Alb_venta.Validado], 
            T.Fk_destinatario AS [Alb_venta.Fk_destinatario], 
            T.Fk_direccion_destinatario AS [Alb_venta.Fk_direccion_destinatario], 
            T.Cae_destinatario AS [Alb_venta.Cae_destinatario], 
            T.Tarifa AS [Alb_venta.Tarifa], 
            T.Fk_cuenta_banco_empresa AS [Alb_venta.Fk_cuenta_banco_empresa], 
            T.Importe_entregado_a_cuenta AS [Alb_venta.Importe_entregado_a_cuenta], 
            T.Estado_facturacion AS [Alb_venta.Estado_facturacion], 
            T.Valorado AS [Alb_venta.Valorado], 
            T.Destino_salida_aceite AS [Alb_venta.Destino_salida_aceite], 
            T.Origen_aceite AS [Alb_venta.Origen_aceite], 
            T.Tarifa_iva_incluido AS [Alb_venta.Tarifa_iva_incluido], 
            T.Fecha_consolidacion_inventario AS [Alb_venta.Fecha_consolidacion_inventario], 
            T.Horario_entrega AS [Alb_venta.Horario_entrega], 
            T.Fecha_recogida AS [Alb_venta.Fecha_recogida], 
            T.Fecha_limite_entrega AS [Alb_venta.Fecha_limite_entrega], 
            T.Fecha_entrega_concreta AS [Alb_venta.Fecha_entrega_concreta], 
            T.Dias_entrega AS [Alb_venta.Dias_entrega], 
            T.Fk_empresa AS [Alb_venta.Fk_empresa], 
            T.Desc_incoterm_extension AS [Alb_venta.Desc_incoterm_extension], 
            T.Contenedores AS [Alb_venta.Contenedores], 
            T.Precintos AS [Alb_venta.Precintos], 
            T.Total_pales AS [Alb_venta.Total_pales], 
            T.Total_bultos AS [Alb_venta.Total_bultos], 
            T.Total_cantidad AS [Alb_venta.Total_cantidad], 
            T.num_carnet_aplicador AS [Alb_venta.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [Alb_venta.Dni_propietario_carnet_aplicador], 
            T.Nombre_cliente AS [Alb_venta.Nombre_cliente], 
            T.Identificacion_cliente AS [Alb_venta.Identificacion_cliente], 
            T.Direccion_completa AS [Alb_venta.Direccion_completa], 
            T.Municipio AS [Alb_venta.Municipio], 
            T.Codigo_postal AS [Alb_venta.Codigo_postal], 
            T.Provincia AS [Alb_venta.Provincia], 
            T.Pais AS [Alb_venta.Pais], 
            T.Numero_EMCS AS [Alb_venta.Numero_EMCS], 
            T.Autoconsumo AS [Alb_venta.Autoconsumo], 
            T.Fecha_modificacion AS [Alb_venta.Fecha_modificacion], 
            T.Fk_calidad AS [Alb_venta.Fk_calidad], 
            T.Terminal AS [Alb_venta.Terminal], 
            T.Acta_m_observaciones AS [Alb_venta.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [Alb_venta.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [Alb_venta.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [Alb_venta.Acta_m_fecha], 
            T.Conductor_nombre AS [Alb_venta.Conductor_nombre], 
            T.Conductor_dni AS [Alb_venta.Conductor_dni], 
            T.Numero_tarjeta AS [Alb_venta.Numero_tarjeta], 
            T.Tpv AS [Alb_venta.Tpv], 
            T.Fk_carga_descarga AS [Alb_venta.Fk_carga_descarga], 
            T.Persona_contacto AS [Alb_venta.Persona_contacto], 
            T.Remesado_bbva AS [Alb_venta.Remesado_bbva], 
            T.Fecha_control AS [Alb_venta.Fecha_control], 
            T.Fecha_presentacion_EMCS AS [Alb_venta.Fecha_presentacion_EMCS], 
            T.Bascula AS [Alb_venta.Bascula], 
            T.Id_filtro AS [Alb_venta.Id_filtro], 
            T.Provisional AS [Alb_venta.Provisional], 
            T.Fk_cierre_caja AS [Alb_venta.Fk_cierre_caja], 
            T.Fk_doc_transporte AS [Alb_venta.Fk_doc_transporte], 
            T.Emcs_aduana AS [Alb_venta.Emcs_aduana], 
            T.Peso_bruto_arc AS [Alb_venta.Peso_bruto_arc], 
            T.Pais_emcs AS [Alb_venta.Pais_emcs], 
            T.Fecha_prevista_entrega AS [Alb_venta.Fecha_prevista_entrega], 
            T.Codigo_ropo AS [Alb_venta.Codigo_ropo], 
            T.Fecha_reto AS [Alb_venta.Fecha_reto], 
            T.Telefono AS [Alb_venta.Telefono], 
            T.Fecha_integracion AS [Alb_venta.Fecha_integracion], 
            T.Remesa_pre_pedido AS [Alb_venta.Remesa_pre_pedido], 
            T.Origen_creacion AS [Alb_venta.Origen_creacion], 
            True AS _from0
        FROM Entities.Alb_venta AS T
    ) AS T1");
            // The key names the store set this view defines, qualified with the
            // AgrocoopModelStoreContainer prefix, so it has to match that set's name in the store
            // model exactly. ToString runs once after the single Append, so the value is the whole
            // literal, including its leading newline and indentation. The inner query has no WHERE
            // clause, so every Alb_venta row read from Entities yields exactly one constructed
            // store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set cartera_vencimientos in the same shape as GetView364:
        /// a fresh builder, one verbatim Entity SQL literal, and a pair keyed by the qualified
        /// store set name. The two methods are independent and neither reads the other's result, so
        /// changing one view cannot affect the other. The same rule applies: any change to the
        /// cartera_vencimientos types must be made to both the constructor list and the inner
        /// SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView365()
        {
            // As in GetView364, this capacity only sizes the first buffer. A longer or shorter
            // query text changes how memory is allocated, not the string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5566);
            // Each alias is the source property name prefixed with cartera_vencimientos., and
            // names such as id, SerieTipoDoc and Importe_original keep their exact spelling and
            // casing on both sides. The constructor list at the top and the aliases in the inner
            // SELECT must name the same properties in the same order. A new column therefore goes
            // into both places, at the position the store type declares it. The FROM has no
            // filter, so each row of Entities.cartera_vencimientos becomes one store row.
            builder.Append(@"
    SELECT VALUE -- Constructing cartera_vencimientos
        [AgrocoopModel.Store.cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimientos.cobro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.serie_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimientos.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_vencimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_vencimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[cartera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.[cartera_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto], T1.[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_integracion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_vencimientos.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T1.[cartera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_pago], T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk_cc_cliente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimientos.Fk_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_vencimientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Importe_base], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codigo_iva], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimientos.Grupo_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cartera_vencimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit], T1.[cartera_vencimientos.Importe_ret_despues_imp])
    FROM (
        SELECT 
            T.id AS [cartera_vencimientos.id], 
            T.cobro_pago AS [cartera_vencimientos.cobro_pago], 
            T.SerieTipoDoc AS [cartera_vencimientos.SerieTipoDoc], 
            T.serie_documento AS [cartera_vencimientos.serie_documento], 
            T.numero_documento AS [cartera_vencimientos.numero_documento], 
            T.fecha_documento AS [cartera_vencimientos.fecha_documento], 
            T.fecha_vencimiento AS [cartera_vencimientos.fecha_vencimiento], 
            T.fk_persona AS [cartera_vencimientos.fk_persona], 
            T.Importe_original AS [cartera_vencimientos.Importe_original], 
            T.importe_cobrado AS [cartera_vencimientos.importe_cobrado], 
            T.importe_vencimiento AS [cartera_vencimientos.importe_vencimiento], 
            T.fk_divisa AS [cartera_vencimientos.fk_divisa], 
            T.fk_forma_pago AS [cartera_vencimientos.fk_forma_pago], 
            T.fk_pago AS [cartera_vencimientos.fk_pago], 
            T.observaciones AS [cartera_vencimientos.observaciones], 
            T.Fk_cuenta_banco_empresa AS [cartera_vencimientos.Fk_cuenta_banco_empresa], 
            T.Cerrado AS [cartera_vencimientos.Cerrado], 
            T.Fk_sepa_cabecera AS [cartera_vencimientos.Fk_sepa_cabecera], 
            T.Concepto AS [cartera_vencimientos.Concepto], 
            T.Fk_cuenta_cliente AS [cartera_vencimientos.Fk_cuenta_cliente], 
            T.Fecha_integracion_contable AS [cartera_vencimientos.Fecha_integracion_contable], 
            T.Numero_asiento AS [cartera_vencimientos.Numero_asiento], 
            T.Fk_cuenta_contable_gastos AS [cartera_vencimientos.Fk_cuenta_contable_gastos], 
            T.Importe_gastos AS [cartera_vencimientos.Importe_gastos], 
            T.No_contabilizar AS [cartera_vencimientos.No_contabilizar], 
            T.Fecha_cobro_pago AS [cartera_vencimientos.Fecha_cobro_pago], 
            T.Fk_cc_contrapartida AS [cartera_vencimientos.Fk_cc_contrapartida], 
            T.Fk_cc_cliente AS [cartera_vencimientos.Fk_cc_cliente], 
            T.Num_registro_caja AS [cartera_vencimientos.Num_registro_caja], 
            T.Fk_asiento_linea AS [cartera_vencimientos.Fk_asiento_linea], 
            T.Serie_fac_proveedor AS [cartera_vencimientos.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [cartera_vencimientos.Numero_fac_proveedor], 
            T.Fk_representante AS [cartera_vencimientos.Fk_representante], 
            T.Fk_representante2 AS [cartera_vencimientos.Fk_representante2], 
            T.Fk_venc_origen AS [cartera_vencimientos.Fk_venc_origen], 
            T.Importe_irpf AS [cartera_vencimientos.Importe_irpf], 
            T.Importe_base AS [cartera_vencimientos.Importe_base], 
            T.Importe_iva AS [cartera_vencimientos.Importe_iva], 
            T.Fk_codigo_iva AS [cartera_vencimientos.Fk_codigo_iva], 
            T.Fk_tipo_documentacion AS [cartera_vencimientos.Fk_tipo_documentacion], 
            T.Grupo_vencimientos AS [cartera_vencimientos.Grupo_vencimientos], 
            T.Fk_serie_pago_cuenta AS [cartera_vencimientos.Fk_serie_pago_cuenta], 
            T.Fk_numero_pago_cuenta AS [cartera_vencimientos.Fk_numero_pago_cuenta], 
            T.Fecha_scredit AS [cartera_vencimientos.Fecha_scredit], 
            T.Importe_ret_despues_imp AS [cartera_vencimientos.Importe_ret_despues_imp], 
            True AS _from0
        FROM Entities.cartera_vencimientos AS T
    ) AS T1");
            // The key uses the same AgrocoopModelStoreContainer prefix as the Alb_venta entry, so
            // both views belong to one store container. The part after the dot names the set this
            // view defines and is spelled with the same lowercase form as the type it constructs.
            // The returned value is the complete literal built above, with its leading newline
            // kept.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.cartera_vencimientos", builder.ToString());
        }
    }
}
