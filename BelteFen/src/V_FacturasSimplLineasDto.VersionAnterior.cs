using System;

namespace BelteFen
{
/// <summary>
/// Flat record for one simplified invoice line, keyed by Serie, Numero and Linea; Serie plus Numero
/// matches the header record's key, so lines join to their header on those two values.
/// </summary>
public class V_FacturasSimplLineasDto
{
//https://docs.microsoft.com/en-us/ef/ef6/modeling/code-first/data-annotations
//https://msdn.microsoft.com/en-us/magazine/dn232808.aspx
/// <summary>
/// Clave: Serie + Numero + Linea
/// </summary>
public string Serie { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Clave: Serie + Numero + Linea
/// </summary>
public long Numero { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Clave: Serie + Numero + Linea
/// </summary>
public short Linea { get; set; }//Mapeada en el FluentAPI
public string Fk_articulo { get; set; }//Mapeada en el FluentAPI
public string Articulo_descripcion { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Precio_bruto { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Precio_neto { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Nullable quantity; sums over lines must treat null as missing rather than as zero if the two
/// cases need telling apart.
/// </summary>
public System.Nullable<decimal> Cantidad { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_bruto { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Imp_dto_pp { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Imp_dto_esp { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_dto1 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_dto2 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Valor_iva { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_neto { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Non-nullable Guid alongside the composite key; a new line left unset holds Guid.Empty.
/// </summary>
public System.Guid Id { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Precio_coste_articulo { get; set; }//Mapeada en el FluentAPI
public System.Nullable<DateTime> Fecha_hora { get; set; }//Mapeada en el FluentAPI
public string Fk_persona_tpv { get; set; }//Mapeada en el FluentAPI
public System.Nullable<System.Guid> Fk_cierre_caja { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Fk_centro and Terminal are duplicated from the header, so line queries can filter by centre and
/// terminal without joining the header.
/// </summary>
public int Fk_centro { get; set; }//Mapeada en el FluentAPI
public short Terminal { get; set; }//Mapeada en el FluentAPI
public string Usuario { get; set; }//Mapeada en el FluentAPI
public string Fk_cliente { get; set; }//Mapeada en el FluentAPI
public string NombreCompleto { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> PVP { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_total_linea { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Valor_dto1 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Valor_dto2 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Tipo_calculo_dto2 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Aplicacion_dto2 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<int> Bultos { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Tipo_calculo_dto1 { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_base { get; set; }
public System.Nullable<decimal> Importe_iva { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Valor_recargo { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_recargo { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Valor_irpf { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_irpf { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Importe_otros_impuestos { get; set; }//Mapeada en el FluentAPI
public System.Nullable<short> Fk_codigo_iva { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Nullable; kept apart from Cantidad, so whether net quantity subtracts it is left to the
/// consuming code.
/// </summary>
public System.Nullable<decimal> Cantidad_anulada { get; set; }//Mapeada en el FluentAPI
public string Lote { get; set; }//Mapeada en el FluentAPI
public string Lote_etiqueta { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Pmp and Pmp_lote are both nullable, so a line may carry one cost figure without the other.
/// </summary>
public System.Nullable<decimal> Pmp { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Pmp_lote { get; set; }//Mapeada en el FluentAPI
public string Observaciones { get; set; }//Mapeada en el FluentAPI
public string Tipo_doc_asociado { get; set; }//Mapeada en el FluentAPI
public string Serie_doc_asociado { get; set; }//Mapeada en el FluentAPI
public System.Nullable<long> Numero_doc_asociado { get; set; }//Mapeada en el FluentAPI
public string Fito_registro { get; set; }//Mapeada en el FluentAPI
public System.Nullable<short> Fito_categoria { get; set; }//Mapeada en el FluentAPI
public string Tags_articulo { get; set; }//Mapeada en el FluentAPI
public bool Cliente_interno { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Tipo_articulo_libros { get; set; }//Mapeada en el FluentAPI
public System.Nullable<byte> Tipo_formato { get; set; }//Mapeada en el FluentAPI
public System.Nullable<decimal> Articulo_peso_neto { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Cantidad_Kg sits beside Articulo_peso_neto and Cantidad; all three are nullable, so a missing
/// piece leaves this empty rather than zero.
/// </summary>
public System.Nullable<decimal> Cantidad_Kg { get; set; }//Mapeada en el FluentAPI
public string Fk_almacen { get; set; }//Mapeada en el FluentAPI
public string Desc_centro { get; set; }//Mapeada en el FluentAPI
public string Fk_articulo_agrupacion { get; set; }//Mapeada en el FluentAPI
public string Desc_articulo_agrupacion { get; set; }//Mapeada en el FluentAPI
public System.Nullable<bool> Imprimir_lote_fac_simpl { get; set; }//Mapeada en el FluentAPI
public System.Nullable<int> Primera_forma_pago { get; set; }//Mapeada en el FluentAPI
public string Fk_representante1 { get; set; }//Mapeada en el FluentAPI
public string Fk_representante2 { get; set; }//Mapeada en el FluentAPI
public string Fk_cuenta_contable { get; set; }//Mapeada en el FluentAPI
public bool No_incluir_pesos_listados { get; set; }//Mapeada en el FluentAPI
/// <summary>
/// Capacidad and the members from Precio_tarifa to Numero_envases have no Fluent API note and bind
/// by their names.
/// </summary>
public Nullable<decimal> Capacidad { get; set; }
/// <summary>
/// Linea_kit and Fk_articulo_kit are nullable and are empty on lines that are not part of a kit.
/// </summary>
public System.Nullable<short> Linea_kit { get; set; }//Mapeada en el FluentAPI
public string Fk_articulo_kit { get; set; }//Mapeada en el FluentAPI
public Nullable<decimal> Precio_tarifa { get; set; }
public Nullable<bool> Promocion { get; set; }
public Nullable<bool> No_imprimir_cant_precios_componentes { get; set; }
public Nullable<bool> No_imprimir_componentes { get; set; }
/// <summary>
/// Cantidad_con_tara and Cantidad_tara are stored separately; both are nullable.
/// </summary>
public Nullable<decimal> Cantidad_con_tara { get; set; }
public Nullable<decimal> Cantidad_tara { get; set; }
public Nullable<int> Fk_envase { get; set; }
public Nullable<int> Numero_envases { get; set; }
public System.Nullable<bool> Automatica { get; set; }//Mapeada en el FluentAPI
public System.Nullable<bool> Km0 { get; set; }//Mapeada en el FluentAPI

}
}
