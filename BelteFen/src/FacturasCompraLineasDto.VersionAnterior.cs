/*
 * Carries one detail row as public auto-properties only, with no constructor or logic. Each rate,
 * amount and price is stored independently: a discount, tax or commission percentage sits next to
 * its resulting amount, yet nothing here computes one from the other. Whoever fills the object
 * must keep them aligned. The row holds both a Guid (Id_cabecera) and Serie, Numero and Linea
 * values, and nothing here checks that they agree.
 */
namespace BelteFen
{
    using System;
    
    public class FacturasCompraLineasDto
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Codigo_persona { get; set; }
        public string NombreCompleto { get; set; }

        /// <summary>
        /// A non-nullable Guid, so it always holds a value even when never assigned.
        /// </summary>
        public System.Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// A short, so it holds at most 32767. An int such as 40000 cast unchecked to short becomes
        /// -25536 (40000 minus 65536).
        /// </summary>
        public short Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// A plain bool rather than bool?, so it defaults to false and cannot be left unset.
        /// </summary>
        public bool No_inventariable { get; set; }
        public string Fk_articulo_kit { get; set; }
        /// <summary>
        /// Nullable, so a row can leave both this and Fk_articulo_kit null. Nothing enforces that
        /// the two are set together.
        /// </summary>
        public Nullable<short> Linea_kit { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio_bruto { get; set; }
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<decimal> Bultos { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        /// <summary>
        /// Each discount is described by separate fields for calculation type, value and resulting
        /// amount. None of them is derived from the others here, so changing Valor_dto1 leaves
        /// Importe_dto1 as it was.
        /// </summary>
        public Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public Nullable<byte> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        public Nullable<byte> Tipo_calculo_comisiones { get; set; }
        public Nullable<decimal> Valor_comision1 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Valor_comision2 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recargo { get; set; }
        public Nullable<decimal> Importe_recargo { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_otros_impuestos { get; set; }
        public Nullable<decimal> Importe_total_linea { get; set; }
        public Nullable<int> Centro_analitico1 { get; set; }
        public Nullable<int> Centro_analitico2 { get; set; }
        public Nullable<short> Codigo_iva { get; set; }
        public Nullable<byte> Aplicacion_irpf { get; set; }
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        public Nullable<System.Guid> Id_doc_asociado { get; set; }
        /// <summary>
        /// The quantity is nullable, but Anular_restante below is a plain bool. That flag therefore
        /// always has a value, false by default, even when no quantity is given.
        /// </summary>
        public Nullable<decimal> Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// A nullable byte, so when set it ranges only from 0 to 255.
        /// </summary>
        public Nullable<byte> Orden { get; set; }
        public Nullable<short> Fk_do { get; set; }
        /// <summary>
        /// The two ends of the range are independent nullable longs. Nothing checks that both are
        /// present or that the first is not greater than the second.
        /// </summary>
        public Nullable<long> Num_eti_desde { get; set; }
        public Nullable<long> Num_eti_hasta { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public bool Promocion { get; set; }
        public Nullable<decimal> PVP { get; set; }
        public Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public Nullable<decimal> Importe_neto { get; set; }
        /// <summary>
        /// A non-nullable flag beside nullable prices that defaults to false. Nothing here adjusts
        /// Precio_tarifa or PVP according to it.
        /// </summary>
        public bool Tarifa_iva_incluido { get; set; }
        public Nullable<decimal> Precio_tarifa { get; set; }
        public Nullable<decimal> Precio_con_dtos_linea { get; set; }
        public string Aux_codigo { get; set; }
        public Nullable<decimal> Cantidad_por_bulto { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string Desc_articulo_original { get; set; }
        public Nullable<bool> No_incluir_pesos_listados { get; set; }
        public Nullable<decimal> Capacidad { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        public Nullable<decimal> Cantidad2 { get; set; }
        public Nullable<decimal> Precio2 { get; set; }
        public Nullable<decimal> Cantidad_litros { get; set; }
        public Nullable<decimal> Cantidad_Kg { get; set; }
        public Nullable<System.DateTime> Fecha_recepcion { get; set; }
        public Nullable<byte> Clasificacion_ECO { get; set; }
        public string Desc_clasificacion_Eco { get; set; }
        public string Fk_articulo2 { get; set; }
        public string Desc_articulo2 { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        /// <summary>
        /// A non-nullable Guid, so the row always carries some value here even if it was never
        /// assigned.
        /// </summary>
        public System.Guid Id_cabecera { get; set; }
        public string Su_referencia { get; set; }
        public Nullable<System.DateTime> Fecha_doc_asociado { get; set; }
        public Nullable<decimal> Precio_fac_venta { get; set; }
        public Nullable<decimal> Margen_fac_venta { get; set; }
        public string Persona_telefono1 { get; set; }
        public string Persona_email1 { get; set; }
        public string Fk_persona_tercero { get; set; }
        public string Nombre_tercero { get; set; }
        /// <summary>
        /// A stored value only; it is not recomputed from Precio_tarifa or the other prices when
        /// they change.
        /// </summary>
        public Nullable<decimal> Dif_precio_tarifa { get; set; }
    }
}
