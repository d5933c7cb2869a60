using System;

namespace BelteFen
{
/// <summary>
/// Flat record for one simplified invoice header from the point of sale, keyed by Serie plus
/// Numero. Most properties carry an inline note saying their column mapping is configured in the
/// Fluent API, so renaming a property here without updating that mapping breaks the binding.
/// </summary>
public class V_FacturasSimplCabeceraDto
{
//https://docs.microsoft.com/en-us/ef/ef6/modeling/code-first/data-annotations
//https://msdn.microsoft.com/en-us/magazine/dn232808.aspx

/// <summary>
/// 1 Con Fitosanitarios
/// 2 Sin Fitosanitarios
/// 3 Ambos
/// </summary>
public System.Nullable<bool> Con_fitosanitarios { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Clave: Serie + Numero
/// </summary>
public string Serie { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Clave: Serie + Numero
/// </summary>
public long Numero { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// The name "Con_fitosanitarios" is a nullable bool, yet its summary lists three codes; only true,
/// false and null can be held, so the third code cannot be stored as a distinct value here.
/// </summary>
public string Desc_centro { get; set; }//Mapeada en el FluentAPI
public string Usuario { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha_hora { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha { get; set; }//Mapeada en el FluentAPI
public string Hora { get; set; }//Mapeada en el FluentAPI
public string Fk_cliente { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Total_factura { get; set; }//Mapeada en el FluentAPI
public bool Cerrado_tpv { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Null when the ticket has not yet been assigned to a till closing; the line record carries the
/// same key, so header and lines can be grouped by closing.
/// </summary>
public System.Nullable<System.Guid> Fk_cierre_caja { get; set; }//Mapeada en el FluentAPI
public string NombreCompleto { get; set; }//Mapeada en el FluentAPI
public short Terminal { get; set; }//Mapeada en el FluentAPI
public int Fk_centro { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha_operacion { get; set; }//Mapeada en el FluentAPI
public string Fk_persona_tpv { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Fk_serie_relacionada and Fk_numero_relacionada together point to another simplified invoice by
/// its Serie plus Numero key; both are nullable, so a header with no related document leaves both
/// empty.
/// </summary>
public System.Nullable<System.Int64> Fk_numero_relacionada { get; set; }//Mapeada en el FluentAPI
public string Fk_serie_relacionada{ get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime>   Fecha_modificacion { get; set; }//Mapeada en el FluentAPI
public string Usuario_modificacion { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_total_entregado { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Cambio_entregar { get; set; }//Mapeada en el FluentAPI
public string Nombre_cliente { get; set; }//Mapeada en el FluentAPI
public string Identificacion_cliente { get; set; }//Mapeada en el FluentAPI
public string Direccion_completa { get; set; }//Mapeada en el FluentAPI
public string Municipio { get; set; }//Mapeada en el FluentAPI
public string Codigo_postal { get; set; }//Mapeada en el FluentAPI
public string TPV_codigo_postal { get; set; }//Mapeada en el FluentAPI
public string TPV_direccion { get; set; }//Mapeada en el FluentAPI
public string TPV_municipio { get; set; }//Mapeada en el FluentAPI
public string TPV_nombre { get; set; }//Mapeada en el FluentAPI
public System.Nullable<bool> Cliente_generico_tpv { get; set; }//Mapeada en el FluentAPI
public string identificacion_ficha_cliente { get; set; }//Mapeada en el FluentAPI
public string Tipo_identificacion_ficha_cliente { get; set; }//Mapeada en el FluentAPI
public string Fis_codigo_postal { get; set; }//Mapeada en el FluentAPI
public string Fis_direccion { get; set; }//Mapeada en el FluentAPI
public string Fis_comarca { get; set; }//Mapeada en el FluentAPI
public string Fis_descripcion { get; set; }//Mapeada en el FluentAPI
public string Fis_municipio { get; set; }//Mapeada en el FluentAPI
public string num_carnet_aplicador { get; set; }//Mapeada en el FluentAPI
public string Codigo_ropo { get; set; }//Mapeada en el FluentAPI
public string Dni_propietario_carnet_aplicador { get; set; }//Mapeada en el FluentAPI
public string Fis_numero { get; set; }//Mapeada en el FluentAPI
public string Fis_pais { get; set; }//Mapeada en el FluentAPI
public string Fis_piso { get; set; }//Mapeada en el FluentAPI
public string Fis_provincia { get; set; }//Mapeada en el FluentAPI
public string Fis_puerta { get; set; }//Mapeada en el FluentAPI
public string Fis_via_publica { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Nullable, so code that filters on it must decide how to treat null rather than assume false.
/// </summary>
public System.Nullable<bool> EsRectificativa { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Tarifa { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Tells whether line prices already include VAT; line amounts are read differently depending on
/// this flag.
/// </summary>
public bool Iva_incluido { get; set; }//Mapeada en el FluentAPI
public System.Nullable<short> Fk_divisa { get; set; }//Mapeada en el FluentAPI
public string Fk_representante1 { get; set; }//Mapeada en el FluentAPI
public string Fk_representante2 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Dto_pp { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Dto_esp { get; set; }//Mapeada en el FluentAPI
public string Su_referencia { get; set; }//Mapeada en el FluentAPI
public string Notas_internas { get; set; }//Mapeada en el FluentAPI
public string Notas_factura { get; set; }//Mapeada en el FluentAPI
public string Dev_serie { get; set; }//Mapeada en el FluentAPI
public string Dev_numero { get; set; }//Mapeada en el FluentAPI
public string Dev_descripcion { get; set; }//Mapeada en el FluentAPI
public System.Nullable<short> Fk_mot_devolucion { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha_cierre_inv { get; set; }//Mapeada en el FluentAPI
public string Provincia { get; set; }//Mapeada en el FluentAPI
public string Pais { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Serie_factura, Numero_factura and Fecha_factura are all nullable and stay empty while the
/// simplified invoice has no full invoice recorded against it.
/// </summary>
public string Serie_factura { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.Int64> Numero_factura { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha_factura { get; set; }//Mapeada en el FluentAPI
public string Nombre_representante1 { get; set; }//Mapeada en el FluentAPI
public string Nombre_representante2 { get; set; }//Mapeada en el FluentAPI
public bool Cliente_interno { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Vales_desde and Vales_hasta are a nullable integer range; either end may be absent.
/// </summary>
public System.Nullable<int> Vales_desde { get; set; }//Mapeada en el FluentAPI
public System.Nullable<int> Vales_hasta { get; set; }//Mapeada en el FluentAPI
public System.Nullable<int> Fk_grupo_tpv { get; set; }//Mapeada en el FluentAPI
public string Desc_grupo_tpv { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Importe_base is one of the few members without the Fluent API note, so its column binding may
/// rely on convention rather than explicit mapping.
/// </summary>
public Nullable<decimal> Importe_base { get; set; }
public string Formas_pago { get; set; }//Mapeada en el FluentAPI
public string Provincia_centro { get; set; }//Mapeada en el FluentAPI
public string Direccion_centro { get; set; }//Mapeada en el FluentAPI
public string CP_centro { get; set; }//Mapeada en el FluentAPI
public string Via_publica { get; set; }//Mapeada en el FluentAPI
public string Telefono_centro { get; set; }//Mapeada en el FluentAPI
public string Email_centro { get; set; }//Mapeada en el FluentAPI
public string Municipio_centro { get; set; }//Mapeada en el FluentAPI
public string Telefono_ticket { get; set; }//Mapeada en el FluentAPI
public string Otros { get; set; }//Mapeada en el FluentAPI
public byte? Idioma_reportes { get; set; }//Mapeada en el FluentAPI
public string C_puntual_codigo_postal { get; set; }//Mapeada en el FluentAPI
public string C_puntual_direccion { get; set; }//Mapeada en el FluentAPI
public string C_puntual_municipio { get; set; }//Mapeada en el FluentAPI
public string C_puntual_nombre { get; set; }//Mapeada en el FluentAPI
public System.Nullable<DateTime> Fecha_cierre_caja { get; set; }//Mapeada en el FluentAPI
public System.Nullable<int> Fk_empresa { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.DateTime> Fecha_reto { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Telefono, Email and the SII_ members below carry no Fluent API note, so they bind by property
/// name and renaming them changes the column they map to.
/// </summary>
public string Telefono { get; set; }
public string Email { get; set; }
public DateTime? SII_Fecha { get; set; }
public string SII_CSV { get; set; }
public byte? SII_Estado { get; set; }
public string CIF_SII { get; set; }


}
}
