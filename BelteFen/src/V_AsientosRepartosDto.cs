// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Describes one accounting entry line joined to an optional distribution record. It holds
    /// header and line identifiers, fiscal year and entry number, account, debit and credit,
    /// document series and number, and the distribution type, code, section and campaign with their
    /// amounts and percentage. It is a flat set of settable properties with no methods, so any
    /// agreement between the line amounts and the distribution amounts is kept by whatever fills
    /// the object, not here.
    /// </summary>
    public class V_AsientosRepartosDto
    {
        public System.Guid Id { get; set; }
        public System.Guid Id_linea { get; set; }
        /// <summary>
        /// Id_reparto is nullable while Id and Id_linea are not, so a row can carry a line with no
        /// distribution id. An unset non-nullable Guid reads as Guid.Empty, not null.
        /// </summary>
        public System.Nullable<System.Guid> Id_reparto { get; set; }
        /// <summary>
        /// Some members start lower-case and others upper-case. A serializer or mapper that matches
        /// names case-sensitively sees them exactly as spelled.
        /// </summary>
        public System.Guid fk_asientos_cabecera { get; set; }
        public System.DateTime fecha_cabecera { get; set; }
        public System.Nullable<System.DateTime> Fecha_integracion { get; set; }
        public System.Nullable<System.Int16> Ejercicio_origen { get; set; }
        public System.Nullable<System.Int32> Numero_asiento_origen { get; set; }
        public System.Int16 fk_ejercicio_contable { get; set; }
        public System.Int32 numero_asiento { get; set; }
        /// <summary>
        /// Num_linea is Int64 while numero_asiento is Int32, so a value above 2,147,483,647 fits
        /// the line number but not the entry number.
        /// </summary>
        public System.Int64 Num_linea { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String concepto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)] public System.String codigoCuenta { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String descCuenta { get; set; }
        /// <summary>
        /// Debit and credit are separate nullable decimals. Nothing here requires that only one of
        /// them is set, or adds them together.
        /// </summary>
        public System.Nullable<System.Decimal> importe_debe { get; set; }
        public System.Nullable<System.Decimal> importe_haber { get; set; }
        public System.Nullable<System.DateTime> fecha { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String SerieTipoDoc { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String serie { get; set; }
        public System.Nullable<System.Int64> num_documento { get; set; }
        public System.Nullable<System.Boolean> no_integrar { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(30)] public System.String Usuario_modificacion { get; set; }
        public System.Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public System.Nullable<System.Int16> Fk_tipo_reparto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_tipo_reparto { get; set; }
        public System.Nullable<System.Int16> Fk_codigo_reparto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_reparto { get; set; }
        public System.Nullable<System.Int32> Fk_seccion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_seccion { get; set; }
        public System.Nullable<System.Int32> Fk_campaña { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_campaña { get; set; }
        public System.Nullable<System.Decimal> Importe_reparto { get; set; }
        public System.Nullable<System.Decimal> Importe_reparto_debe { get; set; }
        public System.Nullable<System.Decimal> Importe_reparto_haber { get; set; }
        /// <summary>
        /// Porcentaje_reparto is stored as given; nothing here derives it from Importe_reparto or
        /// bounds it to a range.
        /// </summary>
        public System.Nullable<System.Decimal> Porcentaje_reparto { get; set; }
    }
}
