/*
 * Holds one flat record of values as public auto-properties with no behaviour: there is no
 * constructor, no validation and no computed member, so every value is exactly what a caller last
 * assigned. Nothing inside the class keeps related members consistent. Totals, pending amounts,
 * full-address strings and description texts are separate properties that callers must fill and
 * keep in step themselves. The same keys Tipo, Serie and Numero also appear on
 * DocConsultaLineaDto, but neither class references the other. Any pairing of a record with its
 * line records is done outside both classes by matching those values.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// After `new DocConsultaCabeceraDto()`, only Tipo, Numero, Id and Fk_centro hold non-null
    /// values, namely the default of their value types. Every other member is a string or a
    /// Nullable and starts as null, so null means "never assigned" and is distinct from a stored
    /// zero or false.
    /// </summary>
    public class DocConsultaCabeceraDto
    {
        /// <summary>
        /// TipoDoc is a non-nullable value type, so an unassigned instance reports the enum's zero
        /// value rather than null and cannot signal "unknown".
        /// </summary>
        public TipoDoc Tipo { get; set; }

        public string Serie { get; set; }

        /// <summary>
        /// A long that is never null, so an unset record reads as 0. Dev_numero further down is a
        /// string, so comparing the two needs an explicit conversion.
        /// </summary>
        public long Numero { get; set; }

        public Guid Id { get; set; }

        /// <summary>
        /// System.DateTime? here is the same type as the plain DateTime? used elsewhere in the
        /// class, because of the using System directive at the top.
        /// </summary>
        public System.DateTime? Fecha { get; set; }

        public string Persona { get; set; }

        public string PersonaNombre { get; set; }

        /// <summary>
        /// Fk_centro is a plain int and always has a value, with 0 when unset, while Fk_empresa
        /// next to it is int? and can be null. Code that reads both must handle that difference.
        /// </summary>
        public int Fk_centro { get; set; }

        public int? Fk_empresa { get; set; }

        /// <summary>
        /// byte? limits the stored value to 0..255 or null. A cast from a larger integer, such as
        /// (byte)300, wraps to 44 in an unchecked context and throws in a checked one.
        /// </summary>
        public byte? Tipo_factura { get; set; }

        /// <summary>
        /// Total_documento and Total_cobrar_pagar are independent fields. Setting one never changes
        /// the other, and no relation between them is checked.
        /// </summary>
        public decimal? Total_documento { get; set; }

        public decimal? Total_cobrar_pagar { get; set; }

        public string Su_referencia { get; set; }

        public string Notas_factura { get; set; }

        public string Notas_internas { get; set; }

        public string Representante { get; set; }

        public string RepresentanteNombre { get; set; }

        public string Transportista { get; set; }

        public string TransportistaNombre { get; set; }

        /// <summary>
        /// Divisa, Fk_divisa_cliente and Cambio_divisa_cliente are stored side by side, but no
        /// amount in the class is ever converted with Cambio_divisa_cliente. Any conversion happens
        /// in caller code.
        /// </summary>
        public short? Divisa { get; set; }

        public int? Forma_pago { get; set; }

        public string SerieDescripcion { get; set; }

        public string Matricula { get; set; }

        public System.DateTime? Fecha_creacion { get; set; }

        public string Usuario_creacion { get; set; }

        public string SII_CSV { get; set; }

        public byte? Estado_asociado { get; set; }

        public byte? Estado_secundario { get; set; }

        /// <summary>
        /// Cantidad_asociada, Cantidad_anulada and Cantidad_pendiente are not derived from each
        /// other or from Cantidad. For example, with Cantidad 10, setting Cantidad_asociada to 4
        /// leaves Cantidad_pendiente at whatever was last assigned, possibly null.
        /// </summary>
        public decimal? Cantidad_asociada { get; set; }

        public decimal? Cantidad_anulada { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        public byte? Estado_cartera { get; set; }

        /// <summary>
        /// Importe_pendiente_cartera, like Estado_cartera above it, is a stored value only. Nothing
        /// here recalculates it when other amounts change.
        /// </summary>
        public decimal? Importe_pendiente_cartera { get; set; }

        public DateTime? Proximo_vencimiento { get; set; }

        public DateTime? Fecha_hora_real { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public string Usuario_modificacion { get; set; }

        public DateTime? Fecha_operacion { get; set; }

        public DateTime? Ultima_fecha_impresion { get; set; }

        public byte? Tarifa { get; set; }

        /// <summary>
        /// bool? gives three states. Tests such as `if (x.Tarifa_iva_incluido == true)` treat null
        /// as false, while `.Value` throws InvalidOperationException when the value is null.
        /// </summary>
        public bool? Tarifa_iva_incluido { get; set; }

        /// <summary>
        /// Dto_pp and Dto_esp are independent of Imp_dto_pp and Imp_dto_esp further down. Changing
        /// one of them does not recompute the other.
        /// </summary>
        public decimal? Dto_pp { get; set; }

        public decimal? Dto_esp { get; set; }

        public short? Tipo_precio { get; set; }

        /// <summary>
        /// Dia_pago1, Dia_pago2 and Dia_pago3 are three separate byte? slots, each 0..255 or null.
        /// No range narrower than the byte type and no ordering between the three is enforced.
        /// </summary>
        public byte? Dia_pago1 { get; set; }

        public byte? Dia_pago2 { get; set; }

        public byte? Dia_pago3 { get; set; }

        public string Fk_cuenta_banco_empresa { get; set; }

        public bool? Iva_criterio_caja { get; set; }

        public long? Numero_remesa { get; set; }

        public short? Fk_divisa_cliente { get; set; }

        public decimal? Cambio_divisa_cliente { get; set; }

        public bool? Factura_cobro_anticipado { get; set; }

        public decimal? Importe_entrega_previa { get; set; }

        public decimal? Importe_entrega_cuenta { get; set; }

        public decimal? Importe_entregado_a_cuenta { get; set; }

        /// <summary>
        /// Representante2 to Representante5 sit apart from Representante and hold only codes. Their
        /// matching names live in the description region at the end and must be filled separately.
        /// </summary>
        public string Representante2 { get; set; }

        public string Representante3 { get; set; }

        public string Representante4 { get; set; }

        public string Representante5 { get; set; }

        public string Persona_contacto { get; set; }

        public string Fk_destinatario { get; set; }

        public string Codigo_persona_destino { get; set; }

        public string Fk_persona_tpv { get; set; }

        public int? Forma_envio { get; set; }

        public string Porte { get; set; }

        public string Fk_incoterm { get; set; }

        public string Desc_incoterm_extension { get; set; }

        public string Matricula_remolque { get; set; }

        public bool? Generar_deca { get; set; }

        public string Conductor_nombre { get; set; }

        public string Conductor_dni { get; set; }

        /// <summary>
        /// Contenedores and Precintos are each a single string. The class does no splitting or
        /// parsing of their contents.
        /// </summary>
        public string Contenedores { get; set; }

        public string Precintos { get; set; }

        /// <summary>
        /// The four delivery and collection dates are independent DateTime? values. No order among
        /// them is checked, and they carry no DateTimeKind beyond what the caller assigned.
        /// </summary>
        public DateTime? Fecha_prevista_entrega { get; set; }

        public DateTime? Fecha_entrega_concreta { get; set; }

        public DateTime? Fecha_limite_entrega { get; set; }

        public DateTime? Fecha_recogida { get; set; }

        public string Horario_entrega { get; set; }

        public int? Dias_entrega { get; set; }

        public bool? Recogida_cliente { get; set; }

        public int? Prioridad { get; set; }

        public string Fk_zona_reparto { get; set; }

        public string Fk_canal { get; set; }

        public DateTime? Fecha_produccion { get; set; }

        public long? Remesa_pre_pedido { get; set; }

        public long? Fk_doc_transporte { get; set; }

        public decimal? Peso_bruto { get; set; }

        public decimal? Peso_neto { get; set; }

        /// <summary>
        /// Total_bultos and Total_pales are int? here, while DocConsultaLineaDto stores Bultos and
        /// Num_pales as decimal?. Summing line values into these totals therefore needs a
        /// conversion and a rounding choice by the caller.
        /// </summary>
        public int? Total_bultos { get; set; }

        public int? Total_pales { get; set; }

        public decimal? Total_cantidad { get; set; }

        public string Cae { get; set; }

        public string Cae_destinatario { get; set; }

        public string Numero_EMCS { get; set; }

        public DateTime? Fecha_presentacion_EMCS { get; set; }

        public string Emcs_aduana { get; set; }

        public string Pais_emcs { get; set; }

        public byte? Destino_salida_aceite { get; set; }

        public byte? Origen_aceite { get; set; }

        public DateTime? Fito_fecha_reto { get; set; }

        public string Dev_serie { get; set; }

        /// <summary>
        /// Dev_serie and Dev_numero are both strings, unlike the long Numero, so they can hold
        /// values that would not parse as a number.
        /// </summary>
        public string Dev_numero { get; set; }

        public DateTime? Dev_fecha { get; set; }

        public string Dev_descripcion { get; set; }

        public short? Fk_mot_devolucion { get; set; }

        public DateTime? Acta_m_fecha { get; set; }

        public string Acta_m_rep_comprador { get; set; }

        public string Acta_m_rep_vendedor { get; set; }

        public string Acta_m_observaciones { get; set; }

        public int? Fk_seccion { get; set; }

        public int? Campanya { get; set; }

        public int? Fk_finca { get; set; }

        public string Fk_articulo_actuacion { get; set; }

        public bool? Valorado { get; set; }

        public bool? Provisional { get; set; }

        public bool? Validado { get; set; }

        public bool? Bascula { get; set; }

        public bool? Tpv { get; set; }

        public bool? Autoconsumo { get; set; }

        public bool? Leido { get; set; }

        public byte? Estado_facturacion { get; set; }

        public byte? Tipo_contrato { get; set; }

        /// <summary>
        /// Fecha_inicio and Fecha_fin are not checked against each other, so Fecha_fin may be
        /// earlier than Fecha_inicio or set while Fecha_inicio is null.
        /// </summary>
        public DateTime? Fecha_inicio { get; set; }

        public DateTime? Fecha_fin { get; set; }

        public bool? Es_proforma { get; set; }

        public DateTime? Fecha_confirm_prov { get; set; }

        public DateTime? Fecha_firma_web { get; set; }

        public bool? Pendiente_firma_web { get; set; }

        public DateTime? Fecha_control { get; set; }

        public string Numero_tarjeta { get; set; }

        public DateTime? Fecha_cierre_inv { get; set; }

        public DateTime? Fecha_consolidacion_inventario { get; set; }

        public DateTime? Fecha_integracion { get; set; }

        public DateTime? Fecha_validar_integracion { get; set; }

        public string Fk_c_contable_integrada { get; set; }

        public byte? SII_Estado { get; set; }

        public DateTime? SII_Fecha { get; set; }

        public DateTime? Fecha_ultimo_envio { get; set; }

        public DateTime? Fecha_envio_seres { get; set; }

        public string Serie_fac_proveedor { get; set; }

        public long? Numero_fac_proveedor { get; set; }

        public string Serie_numero_factura_sii { get; set; }

        public DateTime? Fecha_recepcion { get; set; }

        public DateTime? Fecha_registro { get; set; }

        public DateTime? Fecha_alb_proveedor { get; set; }

        public byte? Regimen_ss { get; set; }

        public long? Numero_autofactura_persona { get; set; }

        public string Asociacion_cosecha { get; set; }

        public string Observaciones { get; set; }

        public string Observaciones_internas { get; set; }

        public string Ref_alternativa { get; set; }

        public string Serie_factura_final { get; set; }

        public long? Numero_factura_final { get; set; }

        public string Serie_factura { get; set; }

        /// <summary>
        /// Serie_factura and Numero_factura are separate from Serie_factura_final,
        /// Numero_factura_final and Facturado. No member keeps these three groups in agreement.
        /// </summary>
        public long? Numero_factura { get; set; }

        public bool? Facturado { get; set; }

        public string Serie_fs { get; set; }

        /// <summary>
        /// Numero_fs_desde and Numero_fs_hasta form a range only by convention. Either may be null
        /// and nothing requires desde &lt;= hasta.
        /// </summary>
        public long? Numero_fs_desde { get; set; }

        public long? Numero_fs_hasta { get; set; }

        /// <summary>
        /// The Fiscal_ group below has the same member names as the Envio_ group, apart from the
        /// Envio_-only Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep. Copying one
        /// group to the other has to be done member by member.
        /// </summary>
        public string Fiscal_razon_social { get; set; }

        public string Fiscal_identificacion { get; set; }

        public string Fiscal_tipo_identificacion { get; set; }

        public string Fiscal_vat { get; set; }

        public string Fiscal_dir_descripcion { get; set; }

        public string Fiscal_via_publica { get; set; }

        public string Fiscal_direccion { get; set; }

        public string Fiscal_numero { get; set; }

        public string Fiscal_piso { get; set; }

        public string Fiscal_puerta { get; set; }

        public string Fiscal_bloque { get; set; }

        public string Fiscal_escalera { get; set; }

        public string Fiscal_direccion2 { get; set; }

        public string Fiscal_codigo_postal { get; set; }

        public string Fiscal_municipio { get; set; }

        /// <summary>
        /// The key-like members use three different types: Fiscal_fk_municipio is Guid?,
        /// Fiscal_fk_provincia is string and Fiscal_fk_pais is short?. Each sits beside a
        /// plain-text counterpart that is not kept in step with it.
        /// </summary>
        public Guid? Fiscal_fk_municipio { get; set; }

        public string Fiscal_provincia { get; set; }

        public string Fiscal_fk_provincia { get; set; }

        public string Fiscal_pais { get; set; }

        public short? Fiscal_fk_pais { get; set; }

        /// <summary>
        /// Fiscal_direccion_completa is not built from the separate address parts above. It holds
        /// only what was assigned, so it can disagree with Fiscal_direccion, Fiscal_numero and the
        /// rest.
        /// </summary>
        public string Fiscal_direccion_completa { get; set; }

        public string Fiscal_telefono { get; set; }

        public string Fiscal_email { get; set; }

        public string Fiscal_cae { get; set; }

        public string Fiscal_rc { get; set; }

        public string Fiscal_warehouse { get; set; }

        /// <summary>
        /// The Envio_ address block has no link to the Fiscal_ block. Leaving it null does not make
        /// any Envio_ getter fall back to the Fiscal_ values.
        /// </summary>
        public string Envio_dir_descripcion { get; set; }

        public string Envio_via_publica { get; set; }

        public string Envio_direccion { get; set; }

        public string Envio_numero { get; set; }

        public string Envio_piso { get; set; }

        public string Envio_puerta { get; set; }

        public string Envio_bloque { get; set; }

        public string Envio_escalera { get; set; }

        public string Envio_direccion2 { get; set; }

        public string Envio_codigo_postal { get; set; }

        public string Envio_municipio { get; set; }

        public Guid? Envio_fk_municipio { get; set; }

        public string Envio_provincia { get; set; }

        public string Envio_fk_provincia { get; set; }

        public string Envio_pais { get; set; }

        public short? Envio_fk_pais { get; set; }

        public string Envio_direccion_completa { get; set; }

        public string Envio_telefono { get; set; }

        public string Envio_email { get; set; }

        public string Envio_cae { get; set; }

        public string Envio_rc { get; set; }

        public string Envio_warehouse { get; set; }

        public string Envio_vat { get; set; }

        /// <summary>
        /// Envio_horario_entrega is a second string distinct from Horario_entrega above, and the
        /// two are not synchronised.
        /// </summary>
        public string Envio_horario_entrega { get; set; }

        public string Envio_gln_receptor { get; set; }

        public string Envio_codigo_chep { get; set; }

        public short? Terminal { get; set; }

        public string Fito_codigo_ropo { get; set; }

        public string Fito_num_carnet_aplicador { get; set; }

        public string Fito_dni_propietario_carnet { get; set; }

        public DateTime? Fito_fecha_caducidad_carnet { get; set; }

        public string Fito_identificacion_explotacion { get; set; }

        public string Fito_nombre_propietario { get; set; }

        /// <summary>
        /// The Fito_ address block repeats the address parts of the Fiscal_ block without its cae,
        /// rc, warehouse and vat members, and it is just as unlinked to the others.
        /// </summary>
        public string Fito_dir_descripcion { get; set; }

        public string Fito_via_publica { get; set; }

        public string Fito_direccion { get; set; }

        public string Fito_numero { get; set; }

        public string Fito_piso { get; set; }

        public string Fito_puerta { get; set; }

        public string Fito_bloque { get; set; }

        public string Fito_escalera { get; set; }

        public string Fito_direccion2 { get; set; }

        public string Fito_codigo_postal { get; set; }

        public string Fito_municipio { get; set; }

        public Guid? Fito_fk_municipio { get; set; }

        public string Fito_provincia { get; set; }

        public string Fito_fk_provincia { get; set; }

        public string Fito_pais { get; set; }

        public short? Fito_fk_pais { get; set; }

        public string Fito_direccion_completa { get; set; }

        public string Fito_telefono { get; set; }

        public string Fito_email { get; set; }

        public DateTime? Fito_fecha_exp_anawin { get; set; }

        /// <summary>
        /// These amount fields are stored values, not sums over any line objects. The class holds
        /// no collection of lines, so a change to a line record never updates them.
        /// </summary>
        public decimal? Importe_base { get; set; }

        public decimal? Importe_iva { get; set; }

        public decimal? Importe_recargo { get; set; }

        public decimal? Importe_irpf { get; set; }

        public decimal? Imp_dto_pp { get; set; }

        public decimal? Imp_dto_esp { get; set; }

        /// <summary>
        /// Numero_lineas is a plain int? and is not tied to any count of DocConsultaLineaDto
        /// instances.
        /// </summary>
        public int? Numero_lineas { get; set; }

        public decimal? Cantidad { get; set; }

        public decimal? Importe_bruto { get; set; }

        public decimal? Importe_dto1 { get; set; }

        public decimal? Importe_dto2 { get; set; }

        public decimal? Importe_otros_impuestos { get; set; }

        /// <summary>
        /// Importe_comision1 to Importe_comision5 match the five slots Representante to
        /// Representante5 by position only. Nothing in the class pairs them.
        /// </summary>
        public decimal? Importe_comision1 { get; set; }

        public decimal? Importe_comision2 { get; set; }

        public decimal? Importe_comision3 { get; set; }

        public decimal? Importe_comision4 { get; set; }

        public decimal? Importe_comision5 { get; set; }

        public decimal? Precio_medio { get; set; }

        public string Persona_identificacion { get; set; }

        public string Persona_nuestro_codigo { get; set; }

        public string Persona_email { get; set; }

        public string Persona_telefono { get; set; }

        public string Persona_tags { get; set; }

        public string Hoja_carga_serie { get; set; }

        public long? Hoja_carga_numero { get; set; }

        #region Ampliaciones ficheros
        /// <summary>
        /// Every member in this region is a plain string description that sits beside a code held
        /// elsewhere in the class, such as Fk_centro for CentroDescripcion. Changing the code
        /// leaves the description as it was, so both must be set together.
        /// </summary>
        public string EmpresaDescripcion { get; set; } 
        public string CentroDescripcion { get; set; } 
        public string FormaPagoDescripcion { get; set; } 
        public string FormaEnvioDescripcion { get; set; } 
        public string PorteDescripcion { get; set; } 
        public string DivisaDescripcion { get; set; } 
        public string IncotermDescripcion { get; set; } 
        public string CuentaBancoDescripcion { get; set; } 
        public string MotivoDevolucionDescripcion { get; set; } 
        public string SeccionDescripcion { get; set; } 
        public string CampanyaDescripcion { get; set; } 
        public string FincaDescripcion { get; set; } 
        public string ZonaRepartoDescripcion { get; set; } 
        public string CanalDescripcion { get; set; } 
        public string DestinatarioNombre { get; set; } 
        public string PersonaDestinoNombre { get; set; } 
        public string Representante2Nombre { get; set; } 
        public string Representante3Nombre { get; set; } 
        public string Representante4Nombre { get; set; } 
        public string Representante5Nombre { get; set; } 
        #endregion
    }
}
