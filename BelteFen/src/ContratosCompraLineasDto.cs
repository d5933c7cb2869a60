/*
 * Carries one line together with four header-level values (Fk_empresa, Fecha, Codigo_persona,
 * NombreCompleto) placed before the Propiedades region. The line is identified by Serie, Numero
 * and Linea plus a Guid Id. Its amounts run from prices and quantities, through two discounts and
 * five commissions, to base, tax and Importe_total_linea values. Nearly every amount is a nullable
 * decimal, so lifted arithmetic on an unset value yields null rather than zero. The properties are
 * auto-implemented and store whatever is assigned.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// dto que contiene la información de las líneas de contratos
    /// </summary>
    public partial class ContratosCompraLineasDto
    {
        /// <summary>
        /// The constructor sets nothing: numbers and bools start at 0 or false, Id starts as
        /// Guid.Empty, and nullable and string properties start as null.
        /// </summary>
        public ContratosCompraLineasDto()
        {
           
        }

        //campos auxiliares de la cabecera

        public Nullable<int> Fk_empresa { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; } //fecha cabecera
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_persona { get; set; }  // cabecera/persona
        /// <summary>
        /// NombreCompleto allows 403 characters, more than the other name fields in these DTOs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCompleto { get; set; } // nombre de la persona



        #region Propiedades
        public System.Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        public Nullable<decimal> Grado_oficial { get; set; }
        public Nullable<decimal> Grado { get; set; }
        /// <summary>
        /// Numero is a non-nullable long and Linea is a short, so unlike most fields here they read
        /// 0, not null, when never set.
        /// </summary>
        public long Numero { get; set; }
        public short Linea { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        /// <summary>
        /// Fk_articulo_kit and Linea_kit are both optional, and nothing here requires both or
        /// neither.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo_kit { get; set; }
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
        /// Each discount pairs a byte Tipo_calculo with a Valor and an Importe. Discount 2 adds
        /// Aplicacion_dto2, which discount 1 lacks.
        /// </summary>
        public Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public Nullable<byte> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// The first commission type is named Tipo_calculo_comisiones, while the other four are
        /// Tipo_calculo_comision2 to 5. Each one pairs with the matching Valor_comisionN and
        /// Importe_comisionN.
        /// </summary>
        public Nullable<byte> Tipo_calculo_comisiones { get; set; }
        public Nullable<byte> Tipo_calculo_comision2 { get; set; }
        public Nullable<byte> Tipo_calculo_comision3 { get; set; }
        public Nullable<byte> Tipo_calculo_comision4 { get; set; }
        public Nullable<byte> Tipo_calculo_comision5 { get; set; }
        public Nullable<decimal> Valor_comision1 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Valor_comision2 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Valor_comision3 { get; set; }
        public Nullable<decimal> Importe_comision3 { get; set; }
        public Nullable<decimal> Valor_comision4 { get; set; }
        public Nullable<decimal> Importe_comision4 { get; set; }
        public Nullable<decimal> Valor_comision5 { get; set; }
        public Nullable<decimal> Importe_comision5 { get; set; }
        /// <summary>
        /// Tax values follow a Valor_x/Importe_x pattern for iva, recargo and irpf. Summing them
        /// with + gives null if any one is null; for example, 100 + 21 + null is null.
        /// </summary>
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
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are
        /// independent, and nothing here requires all four to be set together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        public Nullable<System.Guid> Id_doc_asociado { get; set; }
        /// <summary>
        /// Cantidad_anulada is nullable, while Anular_restante is a plain bool that starts as
        /// false.
        /// </summary>
        public Nullable<decimal> Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Observaciones { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Observaciones_internas { get; set; }
        public Nullable<short> Orden { get; set; }
        public bool Promocion { get; set; }
        public Nullable<decimal> PVP { get; set; }
        public Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public Nullable<decimal> Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public Nullable<decimal> Precio_tarifa { get; set; }
        public Nullable<decimal> Precio_con_dtos_linea { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Aux_codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        /// <summary>
        /// TinaAlmacenaje through OtrosBaixos drop the underscore naming of the other properties.
        /// OtrosBaixos is a nullable bool with three states.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string TinaAlmacenaje { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string NumCualificacion { get; set; }
        public Nullable<byte> SistemaExtraccion { get; set; }
        public Nullable<byte> Procedencia { get; set; }
        public Nullable<bool> OtrosBaixos { get; set; }
        /// <summary>
        /// Estado_asociado is a non-nullable int, so an unset line reads 0.
        /// </summary>
        public int Estado_asociado { get; set; }
        
        #endregion
    }
}
