using System;

namespace BelteFen
{
    /// <summary>
    /// Fila del informe de contabilización de cierres (SP CRUD sp_contabilizacion_cierres).
    /// Ya devuelve desglose E/S, factura PH/VF y desdoblado AC (BASE, 2ª Recibo, 3ª Recibo, IRF, RET-IBI).
    ///
    /// Reparto SS (monedero electrónico):
    ///   cada línea del informe lleva el campo Codigo_reparto. Si es A=BASE de AC hay que saltarla
    ///   en el debe/haber principal de AC y añadir un debe/haber extra a la cuenta del monedero con
    ///   el importe del código A. El mapeo codigo_reparto → cuenta contable del monedero vive en
    ///   la tabla parametros_contabilizacion; si no hay mapeo, se usa la cuenta genérica del monedero.
    ///
    /// Columna extra: Serie_sin_factura_resumen == true (Clase='T' Doc_serie_tipo.Sin_factura_resumen
    /// o Agrupada not null en albaranes), el generador de asientos debe saltárselo del debe/haber principal
    /// — su importe ya va dentro de la serie Z.
    /// </summary>
    public class DTO_CONTABILIZACION_CIERREDto
    {
        /// <summary>
        /// Terminal is the only non-nullable field. An unset terminal reads 0.
        /// </summary>
        public short Terminal { get; set; }
        public Guid? Fk_cierre_caja { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public DateTime? Fecha_hora { get; set; }

        public string Cuenta_contable_cliente { get; set; }
        public string CC_Contrapartida_contable_cobros { get; set; }
        public string Sufijo_cc_cierre_caja { get; set; }
        public string Contrapartida_convertida { get; set; }
        public string CC_Movs_caja_convertida { get; set; }

        /// <summary>
        /// Nullable: a missing amount stays null instead of 0, so sums need an explicit default.
        /// </summary>
        public decimal? Importe { get; set; }
        public string E_S { get; set; }

        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }

        /// <summary>
        /// Only true marks the row to be skipped in the main debit/credit. Null and false both
        /// leave it in.
        /// </summary>
        public bool? Serie_sin_factura_resumen { get; set; }
    }
}
