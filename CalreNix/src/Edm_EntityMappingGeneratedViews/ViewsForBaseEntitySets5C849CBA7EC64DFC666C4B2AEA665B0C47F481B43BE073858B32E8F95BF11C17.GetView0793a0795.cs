/*
 * Supplies Entity Framework with Entity SQL query views that map three store tables in
 * SolrelorModelStoreContainer (Ped_venta, Pres_venta and Fac_compra) onto the SolrelorModel entity
 * types of the same names. Each method fills a StringBuilder with one query and returns the query
 * text paired with the name of the entity set it serves. The framework can then use this ready
 * text instead of working out the mapping itself. The methods share no state and may be called in
 * any order, and each call returns a new pair. Every query reads all rows of its table with no
 * filter or join, so each row becomes exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.Ped_venta set. The inner SELECT renames each store
        /// column T.X to a bracketed alias [Ped_venta.X]. The brackets are needed because the alias
        /// contains a dot. The outer SELECT VALUE then passes those aliases, in order, to the
        /// Ped_venta type constructor. A property added to the entity needs its column in both the
        /// inner list and the constructor call, at matching positions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView793()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows on its own, so the returned query is the same whatever value is
            // given here. A poorly sized value costs at most an extra reallocation or some spare
            // memory.
            System.Text.StringBuilder @__g_esql_cache = new System.Text.StringBuilder(6746);
            // Entity SQL type constructors bind their arguments by position, not by name. The
            // T1.[...] values must therefore follow the property order of SolrelorModel.Ped_venta.
            // Swapping two entries of the same type would quietly load each column into the
            // other's property. A wrong count or a type clash is rejected as an error instead. The
            // constant _from0 is projected by the inner query but is not one of the constructor's
            // arguments.
            @__g_esql_cache.Append(@"
    SELECT VALUE -- Constructing Ped_venta
        [SolrelorModel.Ped_venta](T1.[Ped_venta.Serie], T1.[Ped_venta.Numero], T1.[Ped_venta.Fecha_hora], T1.[Ped_venta.Fecha_hora_real], T1.[Ped_venta.Codigo_cliente], T1.[Ped_venta.Divisa], T1.[Ped_venta.Forma_pago], T1.[Ped_venta.Forma_envio], T1.[Ped_venta.Dia_pago1], T1.[Ped_venta.Dia_pago2], T1.[Ped_venta.Dia_pago3], T1.[Ped_venta.Codigo_transportista], T1.[Ped_venta.Matricula], T1.[Ped_venta.Representante1], T1.[Ped_venta.Representante2], T1.[Ped_venta.Dto_pp], T1.[Ped_venta.Dto_esp], T1.[Ped_venta.Su_referencia], T1.[Ped_venta.Notas_internas], T1.[Ped_venta.Notas_factura], T1.[Ped_venta.Bloqueo], T1.[Ped_venta.Porte], T1.[Ped_venta.Ivas_modificados], T1.[Ped_venta.Impuestos_modificados], T1.[Ped_venta.Total_factura], T1.[Ped_venta.Total_cobrar_pagar], T1.[Ped_venta.Codigo_direccion_fiscal], T1.[Ped_venta.Codigo_direccion_envio], T1.[Ped_venta.Fk_centro], T1.[Ped_venta.Id], T1.[Ped_venta.Cae], T1.[Ped_venta.Usuario_creacion], T1.[Ped_venta.Usuario_modificacion], T1.[Ped_venta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], T1.[Ped_venta.Peso_bruto], T1.[Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario], T1.[Ped_venta.Fk_direccion_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[Ped_venta.Tarifa], T1.[Ped_venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_banco_empresa], T1.[Ped_venta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[Ped_venta.Horario_entrega], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_limite_entrega], T1.[Ped_venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], T1.[Ped_venta.Fk_empresa], T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.Total_pales], T1.[Ped_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_venta.Fecha_produccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente], T1.[Ped_venta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Leido], T1.[Ped_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[Ped_venta.Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conductor_nombre], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_venta.Persona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto], T1.[Ped_venta.Fk_canal])
    FROM (
        SELECT 
            T.Serie AS [Ped_venta.Serie], 
            T.Numero AS [Ped_venta.Numero], 
            T.Fecha_hora AS [Ped_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], 
            T.Codigo_cliente AS [Ped_venta.Codigo_cliente], 
            T.Divisa AS [Ped_venta.Divisa], 
            T.Forma_pago AS [Ped_venta.Forma_pago], 
            T.Forma_envio AS [Ped_venta.Forma_envio], 
            T.Dia_pago1 AS [Ped_venta.Dia_pago1], 
            T.Dia_pago2 AS [Ped_venta.Dia_pago2], 
            T.Dia_pago3 AS [Ped_venta.Dia_pago3], 
            T.Codigo_transportista AS [Ped_venta.Codigo_transportista], 
            T.Matricula AS [Ped_venta.Matricula], 
            T.Representante1 AS [Ped_venta.Representante1], 
            T.Representante2 AS [Ped_venta.Representante2], 
            T.Dto_pp AS [Ped_venta.Dto_pp], 
            T.Dto_esp AS [Ped_venta.Dto_esp], 
            T.Su_referencia AS [Ped_venta.Su_referencia], 
            T.Notas_internas AS [Ped_venta.Notas_internas], 
            T.Notas_factura AS [Ped_venta.Notas_factura], 
            T.Bloqueo AS [Ped_venta.Bloqueo], 
            T.Porte AS [Ped_venta.Porte], 
            T.Ivas_modificados AS [Ped_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados], 
            T.Total_factura AS [Ped_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Ped_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Ped_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Ped_venta.Codigo_direccion_envio], 
            T.Fk_centro AS [Ped_venta.Fk_centro], 
            T.Id AS [Ped_venta.Id], 
            T.Cae AS [Ped_venta.Cae], 
            T.Usuario_creacion AS [Ped_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Ped_venta.Fecha_creacion], 
            T.Fk_incoterm AS [Ped_venta.Fk_incoterm], 
            T.Peso_bruto AS [Ped_venta.Peso_bruto], 
            T.Peso_neto AS [Ped_venta.Peso_neto], 
            T.Fk_destinatario AS [Ped_venta.Fk_destinatario], 
            T.Fk_direccion_destinatario AS [Ped_venta.Fk_direccion_destinatario], 
            T.Cae_destinatario AS [Ped_venta.Cae_destinatario], 
            T.Tarifa AS [Ped_venta.Tarifa], 
            T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega], 
            T.Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa], 
            T.Valorado AS [Ped_venta.Valorado], 
            T.Tarifa_iva_incluido AS [Ped_venta.Tarifa_iva_incluido], 
            T.Horario_entrega AS [Ped_venta.Horario_entrega], 
            T.Fecha_recogida AS [Ped_venta.Fecha_recogida], 
            T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entrega], 
            T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta], 
            T.Dias_entrega AS [Ped_venta.Dias_entrega], 
            T.Fk_empresa AS [Ped_venta.Fk_empresa], 
            T.Desc_incoterm_extension AS [Ped_venta.Desc_incoterm_extension], 
            T.Total_pales AS [Ped_venta.Total_pales], 
            T.Total_bultos AS [Ped_venta.Total_bultos], 
            T.Total_cantidad AS [Ped_venta.Total_cantidad], 
            T.Fecha_produccion AS [Ped_venta.Fecha_produccion], 
            T.Numero_EMCS AS [Ped_venta.Numero_EMCS], 
            T.Recogida_cliente AS [Ped_venta.Recogida_cliente], 
            T.Fecha_modificacion AS [Ped_venta.Fecha_modificacion], 
            T.Fk_calidad AS [Ped_venta.Fk_calidad], 
            T.Leido AS [Ped_venta.Leido], 
            T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [Ped_venta.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [Ped_venta.Acta_m_fecha], 
            T.Conductor_nombre AS [Ped_venta.Conductor_nombre], 
            T.Conductor_dni AS [Ped_venta.Conductor_dni], 
            T.Fk_prepedido AS [Ped_venta.Fk_prepedido], 
            T.Persona_contacto AS [Ped_venta.Persona_contacto], 
            T.Prioridad AS [Ped_venta.Prioridad], 
            T.Fk_zona_reparto AS [Ped_venta.Fk_zona_reparto], 
            T.Fk_canal AS [Ped_venta.Fk_canal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_venta AS T
    ) AS T1");
            // The key is the container-qualified set name "Entities.Ped_venta", and views are
            // matched to sets by this name. It must therefore name the Ped_venta set exactly, or
            // this query would be attached to the wrong set or to none. ToString produces the
            // final text from the builder once the single Append is done.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Ped_venta", @__g_esql_cache.ToString());
        }
        
        /// <summary>
        /// Returns the view for Entities.Pres_venta. It has the same shape as the Ped_venta view
        /// but a different column list. It adds Estado, Importe_entrega_previa and Es_proforma, and
        /// lacks fields such as Horario_entrega, Fecha_recogida, Conductor_nombre and
        /// Fk_destinatario. For that reason the two column lists cannot be copied between the
        /// methods without editing them entry by entry.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView794()
        {
            // This is again only a starting buffer size for the builder. The view text does not
            // depend on it, and text longer than this simply makes the builder grow.
            System.Text.StringBuilder @__g_esql_cache = new System.Text.StringBuilder(4669);
            // The inner SELECT and the constructor list the columns in the same order. For
            // example, Estado comes right after Codigo_direccion_envio and before Fk_centro in
            // both. Keeping that pairing aligned is what puts each value into its own property. T
            // is bound to the store-side table SolrelorModelStoreContainer.Pres_venta, while the
            // constructed type belongs to the SolrelorModel namespace.
            @__g_esql_cache.Append(@"
    SELECT VALUE -- Constructing Pres_venta
        [SolrelorModel.Pres_venta](T1.[Pres_venta.Serie], T1.[Pres_venta.Numero], T1.[Pres_venta.Fecha_hora], T1.[Pres_venta.Fecha_hora_real], T1.[Pres_venta.Codigo_cliente], T1.[Pres_venta.Divisa], T1.[Pres_venta.Forma_pago], T1.[Pres_venta.Forma_envio], T1.[Pres_venta.Dia_pago1], T1.[Pres_venta.Dia_pago2], T1.[Pres_venta.Dia_pago3], T1.[Pres_venta.Codigo_transportista], T1.[Pres_venta.Matricula], T1.[Pres_venta.Representante1], T1.[Pres_venta.Representante2], T1.[Pres_venta.Dto_pp], T1.[Pres_venta.Dto_esp], T1.[Pres_venta.Su_referencia], T1.[Pres_venta.Notas_internas], T1.[Pres_venta.Notas_factura], T1.[Pres_venta.Bloqueo], T1.[Pres_venta.Porte], T1.[Pres_venta.Ivas_modificados], T1.[Pres_venta.Impuestos_modificados], T1.[Pres_venta.Total_factura], T1.[Pres_venta.Total_cobrar_pagar], T1.[Pres_venta.Codigo_direccion_fiscal], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pres_venta.Estado], T1.[Pres_venta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae], T1.[Pres_venta.Usuario_creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres_venta.Fecha_creacion], T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_previa], T1.[Pres_venta.Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pres_venta.Fecha_prevista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_venta.Fk_empresa], T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extension], T1.[Pres_venta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prepedido], T1.[Pres_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion])
    FROM (
        SELECT 
            T.Serie AS [Pres_venta.Serie], 
            T.Numero AS [Pres_venta.Numero], 
            T.Fecha_hora AS [Pres_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_real], 
            T.Codigo_cliente AS [Pres_venta.Codigo_cliente], 
            T.Divisa AS [Pres_venta.Divisa], 
            T.Forma_pago AS [Pres_venta.Forma_pago], 
            T.Forma_envio AS [Pres_venta.Forma_envio], 
            T.Dia_pago1 AS [Pres_venta.Dia_pago1], 
            T.Dia_pago2 AS [Pres_venta.Dia_pago2], 
            T.Dia_pago3 AS [Pres_venta.Dia_pago3], 
            T.Codigo_transportista AS [Pres_venta.Codigo_transportista], 
            T.Matricula AS [Pres_venta.Matricula], 
            T.Representante1 AS [Pres_venta.Representante1], 
            T.Representante2 AS [Pres_venta.Representante2], 
            T.Dto_pp AS [Pres_venta.Dto_pp], 
            T.Dto_esp AS [Pres_venta.Dto_esp], 
            T.Su_referencia AS [Pres_venta.Su_referencia], 
            T.Notas_internas AS [Pres_venta.Notas_internas], 
            T.Notas_factura AS [Pres_venta.Notas_factura], 
            T.Bloqueo AS [Pres_venta.Bloqueo], 
            T.Porte AS [Pres_venta.Porte], 
            T.Ivas_modificados AS [Pres_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Pres_venta.Impuestos_modificados], 
            T.Total_factura AS [Pres_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Pres_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Pres_venta.Codigo_direccion_envio], 
            T.Estado AS [Pres_venta.Estado], 
            T.Fk_centro AS [Pres_venta.Fk_centro], 
            T.Id AS [Pres_venta.Id], 
            T.Cae AS [Pres_venta.Cae], 
            T.Usuario_creacion AS [Pres_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Pres_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Pres_venta.Fecha_creacion], 
            T.Tarifa AS [Pres_venta.Tarifa], 
            T.Importe_entrega_previa AS [Pres_venta.Importe_entrega_previa], 
            T.Fk_cuenta_banco_empresa AS [Pres_venta.Fk_cuenta_banco_empresa], 
            T.Es_proforma AS [Pres_venta.Es_proforma], 
            T.Fecha_prevista_entrega AS [Pres_venta.Fecha_prevista_entrega], 
            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_iva_incluido], 
            T.Fk_empresa AS [Pres_venta.Fk_empresa], 
            T.Fk_incoterm AS [Pres_venta.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Pres_venta.Desc_incoterm_extension], 
            T.Peso_bruto AS [Pres_venta.Peso_bruto], 
            T.Peso_neto AS [Pres_venta.Peso_neto], 
            T.Fk_prepedido AS [Pres_venta.Fk_prepedido], 
            T.Persona_contacto AS [Pres_venta.Persona_contacto], 
            T.Fecha_modificacion AS [Pres_venta.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Pres_venta AS T
    ) AS T1");
            // Pairs the query with the Entities.Pres_venta set. Giving another set name here would
            // attach this Pres_venta query to that set instead.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Pres_venta", @__g_esql_cache.ToString());
        }
        
        /// <summary>
        /// Returns the view for Entities.Fac_compra. Here the party column is Codigo_persona rather
        /// than the Codigo_cliente used by the two sales views. The entity also carries
        /// tax-reporting and integration fields such as Estado_SII, Justificante_SII,
        /// Fecha_integracion, Fecha_validar_integracion and Serie_numero_factura_sii. As in the
        /// other views, every column of the store table is read and there is no WHERE clause.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView795()
        {
            // This is a starting capacity only, as in the methods above. The returned query text
            // is identical whatever value is used.
            System.Text.StringBuilder @__g_esql_cache = new System.Text.StringBuilder(7141);
            // Worked example of the positional binding: store column T.Dev_serie is renamed to
            // [Fac_compra.Dev_serie]. It is then passed as the 31st constructor argument, right
            // after Fk_centro at position 30 and before Dev_numero. If a new column were inserted
            // into only one of the two lists, every later argument would shift by one place. Each
            // of those values would then reach the wrong property, or the query would be rejected
            // on a type mismatch.
            @__g_esql_cache.Append(@"
    SELECT VALUE -- Constructing Fac_compra
        [SolrelorModel.Fac_compra](T1.[Fac_compra.Serie], T1.[Fac_compra.Numero], T1.[Fac_compra.Fecha_hora], T1.[Fac_compra.Fecha_hora_real], T1.[Fac_compra.Codigo_persona], T1.[Fac_compra.Divisa], T1.[Fac_compra.Forma_pago], T1.[Fac_compra.Forma_envio], T1.[Fac_compra.Dia_pago1], T1.[Fac_compra.Dia_pago2], T1.[Fac_compra.Dia_pago3], T1.[Fac_compra.Codigo_transportista], T1.[Fac_compra.Matricula], T1.[Fac_compra.Representante1], T1.[Fac_compra.Representante2], T1.[Fac_compra.Dto_pp], T1.[Fac_compra.Dto_esp], T1.[Fac_compra.Su_referencia], T1.[Fac_compra.Notas_internas], T1.[Fac_compra.Notas_factura], T1.[Fac_compra.Bloqueo], T1.[Fac_compra.Porte], T1.[Fac_compra.Ivas_modificados], T1.[Fac_compra.Impuestos_modificados], T1.[Fac_compra.Total_factura], T1.[Fac_compra.Total_cobrar_pagar], T1.[Fac_compra.Codigo_direccion_fiscal], T1.[Fac_compra.Codigo_direccion_envio], T1.[Fac_compra.Ultima_fecha_impresion], T1.[Fac_compra.Fk_centro], T1.[Fac_compra.Dev_serie], T1.[Fac_compra.Dev_numero], T1.[Fac_compra.Dev_descripcion], T1.[Fac_compra.Fk_mot_devolucion], T1.[Fac_compra.Fecha_integracion], T1.[Fac_compra.Fk_c_contable_integrada], T1.[Fac_compra.Contador], T1.[Fac_compra.Fk_cuenta_banco_empresa], T1.[Fac_compra.Fecha_cierre_inv], T1.[Fac_compra.Id], T1.[Fac_compra.Cae], T1.[Fac_compra.Usuario_creacion], T1.[Fac_compra.Usuario_modificacion], T1.[Fac_compra.Fecha_creacion], T1.[Fac_compra.Tarifa], T1.[Fac_compra.Dev_fecha], T1.[Fac_compra.Fecha_recepcion], T1.[Fac_compra.Tipo_factura], T1.[Fac_compra.Serie_fac_proveedor], T1.[Fac_compra.Numero_fac_proveedor], T1.[Fac_compra.Tarifa_iva_incluido], T1.[Fac_compra.Fecha_consolidacion_inventario], T1.[Fac_compra.Observaciones], T1.[Fac_compra.Observaciones_internas], T1.[Fac_compra.Fecha_operacion], T1.[Fac_compra.Fecha_ultimo_envio], T1.[Fac_compra.Estado_SII], T1.[Fac_compra.Justificante_SII], T1.[Fac_compra.Mencion_factura], T1.[Fac_compra.Iva_criterio_caja], T1.[Fac_compra.Numero_autofactura_persona], T1.[Fac_compra.Regimen_ss], T1.[Fac_compra.Persona_contacto], T1.[Fac_compra.Fecha_modificacion], T1.[Fac_compra.Fk_buzon_documentos], T1.[Fac_compra.Numero_EMCS], T1.[Fac_compra.Numero_remesa], T1.[Fac_compra.Fk_seccion], T1.[Fac_compra.Fk_campanya], T1.[Fac_compra.Fk_empresa], T1.[Fac_compra.Fecha_validar_integracion], T1.[Fac_compra.Id_filtro], T1.[Fac_compra.Serie_numero_factura_sii])
    FROM (
        SELECT 
            T.Serie AS [Fac_compra.Serie], 
            T.Numero AS [Fac_compra.Numero], 
            T.Fecha_hora AS [Fac_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Fac_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Fac_compra.Codigo_persona], 
            T.Divisa AS [Fac_compra.Divisa], 
            T.Forma_pago AS [Fac_compra.Forma_pago], 
            T.Forma_envio AS [Fac_compra.Forma_envio], 
            T.Dia_pago1 AS [Fac_compra.Dia_pago1], 
            T.Dia_pago2 AS [Fac_compra.Dia_pago2], 
            T.Dia_pago3 AS [Fac_compra.Dia_pago3], 
            T.Codigo_transportista AS [Fac_compra.Codigo_transportista], 
            T.Matricula AS [Fac_compra.Matricula], 
            T.Representante1 AS [Fac_compra.Representante1], 
            T.Representante2 AS [Fac_compra.Representante2], 
            T.Dto_pp AS [Fac_compra.Dto_pp], 
            T.Dto_esp AS [Fac_compra.Dto_esp], 
            T.Su_referencia AS [Fac_compra.Su_referencia], 
            T.Notas_internas AS [Fac_compra.Notas_internas], 
            T.Notas_factura AS [Fac_compra.Notas_factura], 
            T.Bloqueo AS [Fac_compra.Bloqueo], 
            T.Porte AS [Fac_compra.Porte], 
            T.Ivas_modificados AS [Fac_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Fac_compra.Impuestos_modificados], 
            T.Total_factura AS [Fac_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Fac_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Fac_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Fac_compra.Codigo_direccion_envio], 
            T.Ultima_fecha_impresion AS [Fac_compra.Ultima_fecha_impresion], 
            T.Fk_centro AS [Fac_compra.Fk_centro], 
            T.Dev_serie AS [Fac_compra.Dev_serie], 
            T.Dev_numero AS [Fac_compra.Dev_numero], 
            T.Dev_descripcion AS [Fac_compra.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Fac_compra.Fk_mot_devolucion], 
            T.Fecha_integracion AS [Fac_compra.Fecha_integracion], 
            T.Fk_c_contable_integrada AS [Fac_compra.Fk_c_contable_integrada], 
            T.Contador AS [Fac_compra.Contador], 
            T.Fk_cuenta_banco_empresa AS [Fac_compra.Fk_cuenta_banco_empresa], 
            T.Fecha_cierre_inv AS [Fac_compra.Fecha_cierre_inv], 
            T.Id AS [Fac_compra.Id], 
            T.Cae AS [Fac_compra.Cae], 
            T.Usuario_creacion AS [Fac_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Fac_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Fac_compra.Fecha_creacion], 
            T.Tarifa AS [Fac_compra.Tarifa], 
            T.Dev_fecha AS [Fac_compra.Dev_fecha], 
            T.Fecha_recepcion AS [Fac_compra.Fecha_recepcion], 
            T.Tipo_factura AS [Fac_compra.Tipo_factura], 
            T.Serie_fac_proveedor AS [Fac_compra.Serie_fac_proveedor], 
            T.Numero_fac_proveedor AS [Fac_compra.Numero_fac_proveedor], 
            T.Tarifa_iva_incluido AS [Fac_compra.Tarifa_iva_incluido], 
            T.Fecha_consolidacion_inventario AS [Fac_compra.Fecha_consolidacion_inventario], 
            T.Observaciones AS [Fac_compra.Observaciones], 
            T.Observaciones_internas AS [Fac_compra.Observaciones_internas], 
            T.Fecha_operacion AS [Fac_compra.Fecha_operacion], 
            T.Fecha_ultimo_envio AS [Fac_compra.Fecha_ultimo_envio], 
            T.Estado_SII AS [Fac_compra.Estado_SII], 
            T.Justificante_SII AS [Fac_compra.Justificante_SII], 
            T.Mencion_factura AS [Fac_compra.Mencion_factura], 
            T.Iva_criterio_caja AS [Fac_compra.Iva_criterio_caja], 
            T.Numero_autofactura_persona AS [Fac_compra.Numero_autofactura_persona], 
            T.Regimen_ss AS [Fac_compra.Regimen_ss], 
            T.Persona_contacto AS [Fac_compra.Persona_contacto], 
            T.Fecha_modificacion AS [Fac_compra.Fecha_modificacion], 
            T.Fk_buzon_documentos AS [Fac_compra.Fk_buzon_documentos], 
            T.Numero_EMCS AS [Fac_compra.Numero_EMCS], 
            T.Numero_remesa AS [Fac_compra.Numero_remesa], 
            T.Fk_seccion AS [Fac_compra.Fk_seccion], 
            T.Fk_campanya AS [Fac_compra.Fk_campanya], 
            T.Fk_empresa AS [Fac_compra.Fk_empresa], 
            T.Fecha_validar_integracion AS [Fac_compra.Fecha_validar_integracion], 
            T.Id_filtro AS [Fac_compra.Id_filtro], 
            T.Serie_numero_factura_sii AS [Fac_compra.Serie_numero_factura_sii], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra AS T
    ) AS T1");
            // Pairs the text with Entities.Fac_compra. The name must match that entity set for
            // this query to be used for it.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Fac_compra", @__g_esql_cache.ToString());
        }
    }
}
