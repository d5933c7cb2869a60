/*
 * Carries one header record as public auto-properties with no behaviour. Besides codes and
 * amounts, it holds resolved text for several grouped address blocks, plus bank, currency, status
 * and date details. All of these are independent values that nothing here derives or cross-checks.
 * Most value types are nullable, but Numero, Fk_centro and Id are not, so they carry their type's
 * default until assigned. The object is mutable and shared by reference, so any holder can change
 * any field at any time.
 */
namespace BelteFen
{
    using System;
    
    public class FacturasVentaDto
    {
        public string Serie { get; set; }
        /// <summary>
        /// Not nullable, so an object that was never assigned a number reads 0.
        /// </summary>
        public long Numero { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// The moment is held three ways: Fecha_hora, the separate Fecha, and Hora as a string.
        /// Nothing keeps them consistent, and Hora has no enforced format, so parsing it is left to
        /// the reader.
        /// </summary>
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Hora { get; set; }
        public string Codigo_cliente { get; set; }
        public Nullable<short> Divisa { get; set; }
        public Nullable<int> Forma_pago { get; set; }
        public Nullable<int> Forma_envio { get; set; }
        /// <summary>
        /// Bytes, so each accepts 0 to 255 and no range check narrows them. An unchecked cast of
        /// 300 would store 44.
        /// </summary>
        public Nullable<byte> Dia_pago1 { get; set; }
        public Nullable<byte> Dia_pago2 { get; set; }
        public Nullable<byte> Dia_pago3 { get; set; }
        public Nullable<System.Guid> Codigo_direccion_fiscal { get; set; }
        public Nullable<System.Guid> Codigo_direccion_envio { get; set; }
        public string Codigo_transportista { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        public Nullable<decimal> Dto_pp { get; set; }
        public Nullable<decimal> Dto_esp { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_internas { get; set; }
        public string Notas_factura { get; set; }
        /// <summary>
        /// The auto-property stores the array reference it receives without copying it, so changes
        /// made through another reference are visible here.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public string Horario_entrega { get; set; }
        public Nullable<System.DateTime> Fecha_recogida { get; set; }
        public Nullable<System.DateTime> Fecha_limite_entrega { get; set; }
        public Nullable<System.DateTime> Fecha_entrega_concreta { get; set; }
        public string Ref_alternativa { get; set; }
        public Nullable<int> Dias_entrega { get; set; }
        public string Desc_incoterm_extension { get; set; }
        public string Contenedores { get; set; }
        public string Precintos { get; set; }
        public string Num_carnet_aplicador_ficha_persona { get; set; }

        /// <summary>
        /// This and Codigo_ropo further down are separate properties, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string Codigo_ropo_ficha_persona { get; set; }

        // Campos de dirección fiscal
        public string Dir_fiscal_desc { get; set; }
        /// <summary>
        /// Every part of the address is a separate string, so a partly filled address can be
        /// represented. Nothing requires any part or joins them into one line.
        /// </summary>
        public string Dir_fiscal_via { get; set; }
        public string Dir_fiscal_direccion { get; set; }
        public string Dir_fiscal_direccion2 { get; set; }
        public string Dir_fiscal_numero { get; set; }
        public string Dir_fiscal_piso { get; set; }
        public string Dir_fiscal_puerta { get; set; }
        public string Dir_fiscal_municipio { get; set; }
        public string Dir_fiscal_cp { get; set; }
        public string Dir_fiscal_comarca { get; set; }
        public string Dir_fiscal_provincia { get; set; }
        public string Dir_fiscal_pais { get; set; }
        public string Dir_fiscal_id_empresa1 { get; set; }
        public string Dir_fiscal_id_empresa2 { get; set; }
        public string Dir_fiscal_cae { get; set; }
        public string Dir_fiscal_warehouse { get; set; }
        public string Dir_fiscal_rc { get; set; }

        public string Desc_forma_pago { get; set; }
        public string Desc_divisa { get; set; }
        public string Desc_forma_envio { get; set; }
        public string Matricula { get; set; }
        public string Nombre_cliente { get; set; }
        public string Nombre_transportista { get; set; }
        public string Nombre_representante1 { get; set; }
        public string Nombre_representante2 { get; set; }
        /// <summary>
        /// Stored on its own and not summed from the Importe_ fields below, so it can differ from
        /// them.
        /// </summary>
        public Nullable<decimal> Total_factura { get; set; }
        public string Tipo_identificacion_cliente { get; set; }
        public string Identificacion_cliente { get; set; }
        /// <summary>
        /// A nullable byte with no allowed values enforced, so null or any number from 0 to 255 can
        /// be stored.
        /// </summary>
        public Nullable<byte> Tipo_impresion_documentos { get; set; }

        // Campos de dirección de envío
        public string Dir_envio_desc { get; set; }
        public string Dir_envio_via { get; set; }
        /// <summary>
        /// Named Direccion_envio and Direccion_envio2 rather than following the Dir_envio_ prefix
        /// of the neighbouring fields. Mapping by name pattern must list these two as written.
        /// </summary>
        public string Direccion_envio { get; set; }
        public string Direccion_envio2 { get; set; }
        public string Dir_envio_numero { get; set; }
        public string Dir_envio_piso { get; set; }
        public string Dir_envio_puerta { get; set; }
        public string Dir_envio_cp { get; set; }
        public string Dir_envio_municipio { get; set; }
        public string Dir_envio_comarca { get; set; }
        public string Dir_envio_provincia { get; set; }
        public string Dir_envio_pais { get; set; }
        public string Dir_envio_warehouse { get; set; }
        public string Dir_envio_telefono { get; set; }
        public string Dir_envio_rc { get; set; }
        public string Dir_envio_cae { get; set; }

        /// <summary>
        /// Both are independent decimal? values with no range check, so a value such as 120 is
        /// stored as given.
        /// </summary>
        public Nullable<decimal> Latitud_pais_envio { get; set; }
        public Nullable<decimal> Longitud_pais_envio { get; set; }

        // Campos adicionales
        public string Nuestro_cod_cliente { get; set; }
        public string Nuestro_cod_proveedor { get; set; }
        public string Desc_pais { get; set; }
        public string Tags_cliente { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_serie { get; set; }
        /// <summary>
        /// A plain int, not nullable like Fk_empresa and Fk_seccion, so an unassigned instance
        /// reads 0 instead of null.
        /// </summary>
        public int Fk_centro { get; set; }

        public string Dev_serie { get; set; }
        public string Dev_numero { get; set; }
        public Nullable<System.DateTime> Dev_fecha { get; set; }
        public string Dev_descripcion { get; set; }
        /// <summary>
        /// The code and Desc_motivo_devolucion are separate fields, so changing one does not update
        /// the other.
        /// </summary>
        public Nullable<short> Fk_mot_devolucion { get; set; }
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
        /// <summary>
        /// A nullable short, so it tops out at 32767. Incrementing that value in an unchecked
        /// context wraps to -32768.
        /// </summary>
        public Nullable<short> Contador_integracion { get; set; }
        public Nullable<decimal> Total_cobrar_pagar { get; set; }
        public Nullable<System.DateTime> Ultima_fecha_impresion { get; set; }
        public string Desc_portes { get; set; }
        public string Desc_incoterm { get; set; }
        public string Fk_incoterm { get; set; }
        public string Cae { get; set; }
        public string Porte { get; set; }
        /// <summary>
        /// Three weights stored side by side. Nothing here checks that the net weight is no greater
        /// than either gross value.
        /// </summary>
        public Nullable<decimal> Peso_bruto { get; set; }
        public Nullable<decimal> Peso_bruto_arc { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        public string Iban_empresa { get; set; }
        public Nullable<decimal> Importe_entrega_cuenta { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio_medio { get; set; }
        public Nullable<int> Numero_lineas { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Importe_recargo { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<bool> Recoger_banco_cliente { get; set; }
        public Nullable<bool> Recoger_banco_empresa { get; set; }
        /// <summary>
        /// Byte counts held alongside the amounts; no property here rounds any amount to them.
        /// </summary>
        public Nullable<byte> Decimales_precio { get; set; }
        public Nullable<byte> Decimales_importes { get; set; }
        public Nullable<byte> Decimales_total_doc { get; set; }
        public string Codigo_secundario { get; set; }
        public string Desc_banco_empresa { get; set; }
        public string Bic_swift_banco_empresa { get; set; }
        public string Desc_motivo_devolucion { get; set; }
        public Nullable<bool> Mostrar_dir_fiscal_facturas { get; set; }
        public string Estado { get; set; }
        public string Iban_cliente { get; set; }
        public string Entidad_bh_cliente { get; set; }
        public string Desc_entidad_bh_cliente { get; set; }
        public string Dir_entidad_bh_cliente { get; set; }
        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# accepts. Name-based binding must
        /// use this exact spelling.
        /// </summary>
        public Nullable<bool> Mostrar_grado_documentos { get; set; }
        public Nullable<bool> Mostrar_añada_documentos { get; set; }
        /// <summary>
        /// Total_pales and Total_bultos are int? while Total_cantidad is decimal?, so only the last
        /// can hold a fraction such as 2.5.
        /// </summary>
        public Nullable<int> Total_pales { get; set; }
        public Nullable<int> Total_bultos { get; set; }
        public Nullable<decimal> Total_cantidad { get; set; }
        public string Nombre_consignatario { get; set; }

        // Campos de dirección del consignatario
        public string Dir_consig_desc { get; set; }
        public string Dir_consig_via { get; set; }
        public string Dir_consig_envio { get; set; }
        public string Dir_consig_cp { get; set; }
        public string Dir_consig_municipio { get; set; }
        public string Dir_consig_comarca { get; set; }
        public string Dir_consig_provincia { get; set; }
        public string Dir_consig_pais { get; set; }
        public string Dir_consig_cae { get; set; }
        public string Dir_consig_warehouse { get; set; }
        public string Dir_consig_rc { get; set; }

        public string Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// Begins with a lowercase letter, unlike the other properties. Case-sensitive name-based
        /// mapping must use it as written.
        /// </summary>
        public string num_carnet_aplicador { get; set; }

        public string Codigo_ropo { get; set; }

        /// <summary>
        /// Both flags are independent nullable bools, and nothing here sets one from the other. A
        /// test such as HayFitosanitarios == true treats null the same as false.
        /// </summary>
        public Nullable<bool> HayFitosanitarios { get; set; }
        public Nullable<bool> NecesitaCarnetFito { get; set; }
        public string Texto_factura { get; set; }
        public string Numero_EMCS { get; set; }
        public Nullable<decimal> Contenido_neto { get; set; }
        public string FDA { get; set; }
        public string Id_iso2 { get; set; }
        public Nullable<bool> No_mostrar_vencimientos { get; set; }
        public Nullable<byte> Idioma_reportes { get; set; }
        public Nullable<System.DateTime> Fecha_operacion { get; set; }
        public Nullable<System.DateTime> Fecha_ultimo_envio { get; set; }
        /// <summary>
        /// A non-nullable Guid, so there is no null state to mark it as unassigned.
        /// </summary>
        public System.Guid Id { get; set; }
        public string Id_filtro { get; set; }
        public Nullable<bool> Iva_criterio_caja { get; set; }
        public string Ruta_transporte { get; set; }
        public Nullable<bool> No_mostrar_lotes { get; set; }
        public string Persona_contacto { get; set; }
        public string Cae_serie { get; set; }
        public string Cae_centro { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<int> Fk_buzon_documentos { get; set; }

        // Campos de dirección postal
        public string Dir_postal_desc { get; set; }
        /// <summary>
        /// Laid out like the fiscal block above but a distinct set of properties, so filling one
        /// block never fills the other.
        /// </summary>
        public string Dir_postal_via { get; set; }
        public string Dir_postal_direccion { get; set; }
        public string Dir_postal_direccion2 { get; set; }
        public string Dir_postal_numero { get; set; }
        public string Dir_postal_piso { get; set; }
        public string Dir_postal_puerta { get; set; }
        public string Dir_postal_municipio { get; set; }
        public string Dir_postal_cp { get; set; }
        public string Dir_postal_comarca { get; set; }
        public string Dir_postal_provincia { get; set; }
        public string Dir_postal_pais { get; set; }

        /// <summary>
        /// These three values are stored separately. Numero_link is nullable, and nothing checks
        /// that all three are set or all empty.
        /// </summary>
        public string SerieTipoDoc_link { get; set; }
        public string Serie_link { get; set; }
        public Nullable<long> Numero_link { get; set; }
        /// <summary>
        /// Spelled Fk_campana here, unlike Desc_campaña beside it, so each name must be matched as
        /// written.
        /// </summary>
        public Nullable<int> Fk_campana { get; set; }
        public string Desc_campaña { get; set; }
        public Nullable<long> Numero_remesa { get; set; }
        public Nullable<bool> Mostrar_fecha_cad_documentos { get; set; }
        public Nullable<bool> Gen_otra_empresa { get; set; }
        public string Persona_telefono1 { get; set; }
        public string Persona_email1 { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        /// <summary>
        /// The currency code, its two texts and Cambio_divisa_cliente are stored independently.
        /// Nothing here converts any amount using the rate.
        /// </summary>
        public Nullable<short> Fk_divisa_cliente { get; set; }
        public string Desc_divisa_cliente { get; set; }
        public string Desc_breve_divisa_cliente { get; set; }
        public Nullable<decimal> Cambio_divisa_cliente { get; set; }
        public Nullable<System.DateTime> SII_Fecha { get; set; }
        public string SII_CSV { get; set; }
        /// <summary>
        /// A nullable byte not tied to any enum here, so null or any number from 0 to 255 can be
        /// stored.
        /// </summary>
        public Nullable<byte> SII_Estado { get; set; }
        public string CIF_SII { get; set; }
        public Nullable<System.DateTime> Fecha_envio_seres { get; set; }
        /// <summary>
        /// A second decimal? rate kept separately from Cambio_divisa_cliente; the two are not
        /// linked.
        /// </summary>
        public Nullable<decimal> Tipo_cambio_local { get; set; }
    }
}
