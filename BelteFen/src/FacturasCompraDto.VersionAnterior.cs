/*
 * Carries the values of one flat record as public auto-properties, with no constructor, validation
 * or behaviour, so any code can read or overwrite any field in any order. Most value-type fields
 * are declared Nullable and can be left unset (null). The few non-nullable ones (Numero,
 * Fk_centro, Tipo_factura, Id) always hold a value, which is their type default until assigned.
 * Totals, descriptions and address text sit beside the codes they relate to, but nothing here
 * derives or cross-checks one from another. Keeping them consistent is left to whoever fills the
 * object.
 */
namespace BelteFen
{
    using System;
    
    /// <summary>
    /// Declared as a plain public class, so instances are references. Passing one to another method
    /// shares the same object, and any property change is visible to every holder.
    /// </summary>
    public class FacturasCompraDto
    {
        public string Serie { get; set; }
        /// <summary>
        /// Unlike most numeric fields this one is not nullable. An object created without setting
        /// it reports 0 rather than an absent value.
        /// </summary>
        public long Numero { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        public Nullable<System.DateTime> Fecha_recepcion { get; set; }
        public string Codigo_persona { get; set; }
        public Nullable<short> Divisa { get; set; }
        public Nullable<int> Forma_pago { get; set; }
        public Nullable<int> Forma_envio { get; set; }
        /// <summary>
        /// The three day fields are bytes, so each accepts 0 to 255 and nothing here narrows that
        /// range. An unchecked cast of an int such as 300 stores 44 (300 minus 256).
        /// </summary>
        public Nullable<byte> Dia_pago1 { get; set; }
        public Nullable<byte> Dia_pago2 { get; set; }
        public Nullable<byte> Dia_pago3 { get; set; }
        public Nullable<System.Guid> Codigo_direccion_fiscal { get; set; }
        public Nullable<System.Guid> Codigo_direccion_envio { get; set; }
        public string Codigo_transportista { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        /// <summary>
        /// Stored as decimal? with no scale or range enforced, so values such as 2.5 and 0.025 are
        /// both kept exactly as given.
        /// </summary>
        public Nullable<decimal> Dto_pp { get; set; }
        public Nullable<decimal> Dto_esp { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_internas { get; set; }
        public string Notas_factura { get; set; }
        /// <summary>
        /// The auto-property keeps the array reference it is given without copying it. Later writes
        /// to that array through another reference show up here too.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public string Desc_direccion { get; set; }
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        public string Numero_portal { get; set; }
        public string Piso { get; set; }
        public string Puerta { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Comarca { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        public string Desc_forma_pago { get; set; }
        public string Desc_divisa { get; set; }
        /// <summary>
        /// Holds a count in a byte?, but nothing in this class rounds any amount to that many
        /// places.
        /// </summary>
        public Nullable<byte> Decimales_precio { get; set; }
        public string Desc_forma_envio { get; set; }
        public string Matricula { get; set; }
        public string Nombre_cliente { get; set; }
        public string Nombre_transportista { get; set; }
        public string Nombre_representante1 { get; set; }
        public string Nombre_representante2 { get; set; }
        public string ViaEmpresa { get; set; }
        public string DescEmpresa { get; set; }
        public string DireccionEmpresa { get; set; }
        public string NumeroEmpresa { get; set; }
        public string PuertaEmpresa { get; set; }
        public Nullable<System.Guid> CodigoMunEmpresa { get; set; }
        public string MunicipioEmpresa { get; set; }
        public string CPEmpresa { get; set; }
        public string CodigoComEmpresa { get; set; }
        public string ComarcaEmpresa { get; set; }
        public string CodigoProvEmpresa { get; set; }
        public string ProvinciaEmpresa { get; set; }
        public Nullable<short> CodigoPaisEmpresa { get; set; }
        public string PaisEmpresa { get; set; }
        /// <summary>
        /// Kept as its own field rather than computed from Importe_base, Importe_iva and the other
        /// amounts. It can disagree with them if they are set separately.
        /// </summary>
        public Nullable<decimal> Total_factura { get; set; }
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
        public Nullable<decimal> Importe_irpf { get;set; }
        public Nullable<decimal> Importe_base_irpf { get; set; }
        /// <summary>
        /// A plain int, not nullable like Fk_seccion and Fk_empresa, so it cannot express a missing
        /// value. An unassigned instance reads 0.
        /// </summary>
        public int Fk_centro { get;set; }
        public string Desc_centro { get;set; }
        public Nullable<byte> Decimales_importes { get; set; }
        public Nullable<byte> Decimales_total_doc { get; set; }
        /// <summary>
        /// A non-nullable byte that defaults to 0 and accepts anything from 0 to 255; no set of
        /// allowed values is enforced here.
        /// </summary>
        public byte Tipo_factura { get; set; }
        public string Serie_fac_proveedor { get;set; }
        public Nullable<long> Numero_fac_proveedor { get; set; }
        public string Dev_serie { get; set; }
        public string Dev_numero { get; set; }
        public Nullable<int> Fk_buzon_documentos { get; set; }
        public string Dev_descripcion { get; set; }
        public Nullable<System.DateTime> Dev_fecha { get; set; }
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
        /// <summary>
        /// A non-nullable Guid, so there is no null state to mark the Id as not yet assigned.
        /// </summary>
        public System.Guid Id { get; set; }
        public Nullable<byte> Regimen_ss { get; set; }
        public string Identificacion { get; set; }
        public string Estado { get; set; }
        public Nullable<System.DateTime> Fecha_operacion { get; set; }
        public Nullable<System.DateTime> Fecha_registro { get; set; }
        public Nullable<System.DateTime> Fecha_ultimo_envio { get; set; }
        /// <summary>
        /// Has three states: true, false or null. A test like value == true treats null as false,
        /// while value != false treats null as true, so the comparison chosen decides how an unset
        /// flag behaves.
        /// </summary>
        public Nullable<bool> Iva_criterio_caja { get; set; }
        public Nullable<long> Numero_autofactura_persona { get; set; }
        public string Persona_contacto { get; set; }
        public Nullable<bool> No_mostrar_lotes { get; set; }
        public Nullable<bool> No_mostrar_vencimientos { get; set; }
        public Nullable<bool> Mostrar_grado_documentos { get; set; }
        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# accepts. Any code that binds
        /// properties by name must use this exact spelling.
        /// </summary>
        public Nullable<bool> Mostrar_añada_documentos { get; set; }
        public Nullable<decimal> Total_cobrar_pagar { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public string Cae { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public Nullable<byte> Idioma_reportes { get; set; }
        public string Numero_EMCS { get; set; }
        public Nullable<long> Numero_remesa { get; set; }

        public Nullable<int> Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        /// <summary>
        /// Fk_campanya and Desc_campaña spell the same stem differently, so name-based mapping must
        /// match each one as written.
        /// </summary>
        public Nullable<int> Fk_campanya { get; set; }
        public string Desc_campaña { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public string Id_filtro { get; set; }
        public string Persona_telefono1 { get; set; }
        public string Persona_email1 { get; set; }
        public Nullable<bool> Recoger_banco_cliente { get; set; }
        public Nullable<bool> Recoger_banco_empresa { get; set; }
        public string Serie_numero_factura_sii { get; set; }
    }
}
