/*
 * Carries one record made of a long Codigo, Serie and Numero, customer, payment, agent and note
 * fields, totals and several dates. It has no behavior. The Patron_* DTOs below hold a long
 * Fk_patron plus a 4-character Serie and a long Numero, the same types used here. The StringLength
 * limits apply only under a DataAnnotations validator.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class PatronDto { 
    
    public long Codigo { get; set; }
    [StringLength(4)] public string Serie { get; set; }
    /// <summary>
    /// Numero is long? here but a non-nullable long in the Patron_* DTOs, so a null value here
    /// cannot be carried into them as is.
    /// </summary>
    public long?  Numero { get; set; }
    public DateTime?  Fecha_hora { get; set; }
    public DateTime?  Fecha_hora_real { get; set; }
    [StringLength(15)] public string Codigo_cliente { get; set; }
    public short?  Divisa { get; set; }
    public int?  Forma_pago { get; set; }
    public int?  Forma_envio { get; set; }
    /// <summary>
    /// These are three optional byte days, each 0 to 255 when set. Nothing here limits them to
    /// calendar values.
    /// </summary>
    public byte?  Dia_pago1 { get; set; }
    public byte?  Dia_pago2 { get; set; }
    public byte?  Dia_pago3 { get; set; }
    [StringLength(15)] public string Codigo_transportista { get; set; }
    [StringLength(40)] public string Matricula { get; set; }
    [StringLength(15)] public string Representante1 { get; set; }
    [StringLength(15)] public string Representante2 { get; set; }
    public decimal?  Dto_pp { get; set; }
    public decimal?  Dto_esp { get; set; }
    [StringLength(50)] public string Su_referencia { get; set; }
    [StringLength(1000)] public string Notas_internas { get; set; }
    [StringLength(1000)] public string Notas_factura { get; set; }
    /// <summary>
    /// This byte array reference stays null until assigned, and no attribute constrains its length.
    /// </summary>
    public byte[] Bloqueo { get; set; }
    [StringLength(8)] public string Porte { get; set; }
    /// <summary>
    /// These are plain bools, so they read false when not set, unlike the nullable fields around
    /// them.
    /// </summary>
    public bool Ivas_modificados { get; set; }
    public bool Impuestos_modificados { get; set; }
    public decimal?  Total_factura { get; set; }
    public decimal?  Total_cobrar_pagar { get; set; }
    public Guid?  Codigo_direccion_fiscal { get; set; }
    public Guid?  Codigo_direccion_envio { get; set; }
    public DateTime?  Ultima_fecha_impresion { get; set; }
    /// <summary>
    /// As a non-nullable int, Fk_centro defaults to 0 when unset, and that cannot be told apart
    /// from an explicit 0.
    /// </summary>
    public int Fk_centro { get; set; }
    [StringLength(10)] public string Dev_serie { get; set; }
    [StringLength(20)] public string Dev_numero { get; set; }
    [StringLength(200)] public string Dev_descripcion { get; set; }
    public short?  Fk_mot_devolucion { get; set; }
    public DateTime?  Fecha_integracion { get; set; }
    [StringLength(12)] public string Fk_c_contable_integrada { get; set; }
    public short?  Contador { get; set; }
    public DateTime?  Dev_fecha { get; set; }
    [StringLength(12)] public string Fk_cuenta_banco_empresa { get; set; }
    public DateTime?  Fecha_inicio_periodo { get; set; }
    public DateTime?  Fecha_fin_periodo { get; set; }
    public DateTime?  Fecha_ultima_factura { get; set; }
    public short?  Periodicidad { get; set; }
    [StringLength(2)] public string Tipo_documento { get; set; }
    [StringLength(15)] public string Representante3 { get; set; }
    [StringLength(15)] public string Representante4 { get; set; }
    [StringLength(15)] public string Representante5 { get; set; }
}
}
