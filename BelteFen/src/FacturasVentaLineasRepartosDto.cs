/*
 * Declares a second flat data-transfer class with the same property-only shape, many of whose
 * names and string limits match `FacturasVentaLineasDto`. It adds `Id_reparto`, `ImporteReparto`,
 * `Porcentaje` and the `*_reparto`, `seccion` and `campaña` properties. It has no methods, so
 * copying between the two classes is left to callers. Properties that exist in only one class get
 * no value from a name-based copy. Names that differ only by case or by a character, such as
 * `Fk_campana` and `Fk_campaña`, are not paired by exact-name matching.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Like the lines DTO, a new instance has null references, false flags, zero numbers and
    /// `Guid.Empty` for `Id`, and nothing is validated on assignment.
    /// </summary>
    public class FacturasVentaLineasRepartosDto
    {
        /// <summary>
        /// `Id_auto` is a nullable `Guid`, whereas `Id` below is non-nullable and reads
        /// `Guid.Empty` when unassigned.
        /// </summary>
        public Nullable<System.Guid> Id_auto { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public System.Guid Id { get; set; }
        public Nullable<System.Guid> Id_reparto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        /// <summary>
        /// `Hora` is a string of up to 30 characters, not a time type, so no parsing or format
        /// check happens on assignment.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Hora { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// Carries the same 403-character limit as `NombreCompleto` in the lines DTO, although the
        /// property name differs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string Nombre_cliente { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_centro { get; set; }
        public short Linea { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Articulo_kit { get; set; }
        public Nullable<short> Linea_kit { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio_bruto { get; set; }
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<decimal> Bultos { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        public Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public Nullable<byte> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// Only one `Tipo_calculo_comisiones` code and two commission pairs exist here, against
        /// five in the lines DTO, so values 3 to 5 have no property to land in.
        /// </summary>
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
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        public Nullable<System.Guid> Id_doc_asociado { get; set; }
        public Nullable<decimal> Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Observaciones { get; set; }
        /// <summary>
        /// `Fk_cuenta_contable` appears without the `Desc_cuenta_contable` companion that the lines
        /// DTO has.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        public Nullable<short> Orden { get; set; }
        public Nullable<decimal> Peso_bruto { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Descripcion_dto1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string Descripcion_dto2 { get; set; }
        public bool Promocion { get; set; }
        public Nullable<decimal> PVP { get; set; }
        public Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public Nullable<decimal> Importe_neto { get; set; }
        public Nullable<System.Guid> Fk_expediente { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_expediente { get; set; }
        public Nullable<long> Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Aux_codigo { get; set; }
        public Nullable<short> Fk_articulo_tipo { get; set; }
        public Nullable<decimal> Cantidad_por_bulto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Su_referencia_doc_asociado { get; set; }
        public Nullable<System.DateTime> Fecha_doc_asociado { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Codigo_secundario { get; set; }
        /// <summary>
        /// `fk_codigo_reparto` and `fk_tipo_reparto` start with a lowercase "fk", unlike the other
        /// `Fk_` properties. Case-sensitive name matching sees them as different names.
        /// </summary>
        public Nullable<short> fk_codigo_reparto { get; set; }
        /// <summary>
        /// `ImporteReparto` and `Porcentaje` are stored independently: a `Porcentaje` of 25 does
        /// not fill in `ImporteReparto` from any total.
        /// </summary>
        public Nullable<decimal> ImporteReparto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_reparto { get; set; }
        public Nullable<short> fk_tipo_reparto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Desc_tipo_reparto { get; set; }
        public Nullable<decimal> Porcentaje { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_alralia { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Representante1 { get; set; }
        /// <summary>
        /// `Fk_seccion` is a nullable `int` paired with a description limited to 50 characters; the
        /// two are not kept in sync by this class.
        /// </summary>
        public Nullable<int> Fk_seccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Desc_seccion { get; set; }
        /// <summary>
        /// Uses "ñ" in `Fk_campaña` and `Desc_campaña`, while the lines DTO has `Fk_campana`, so
        /// exact-name mapping between the classes leaves these unset.
        /// </summary>
        public Nullable<int> Fk_campaña { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Desc_campaña { get; set; }
    }
}
