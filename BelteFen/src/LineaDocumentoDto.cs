/*
 * Carries the data for one document line with no behaviour of its own. It holds the line's serie,
 * number and Guid, plus the article, person, centre and date. It also has the prices, quantity,
 * discounts, taxes, withholding and commissions, and links to an associated document with its
 * quantity counters. Nothing here computes the amounts or checks them against each other.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Opts the class into .NET runtime serialization, which writes its fields, including the
    /// hidden backing fields of the auto-properties. Any property added with a type that cannot be
    /// serialized would make serializing the class fail.
    /// </summary>
    [Serializable]
    public class LineaDocumentoDTO
    {
        public System.String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        /// <summary>
        /// Not nullable: a line that was never assigned an Id keeps Guid.Empty.
        /// </summary>
        public System.Guid Id { get; set; }
        public System.String Fk_articulo { get; set; }
        public System.String Articulo_descripcion { get; set; }
        public System.String Fk_persona { get; set; }
        public System.String NombreCompleto { get; set; }
        public System.Nullable<System.DateTime> Fecha_hora { get; set; }
        /// <summary>
        /// Not nullable like most amounts here, so an unset centre reads as 0, not null.
        /// </summary>
        public System.Int32 Fk_centro { get; set; }
        public System.String Desc_centro { get; set; }
        /// <summary>
        /// Most amounts are Nullable&lt;decimal&gt;, so null (no value) stays distinct from an
        /// explicit zero. Code reading them must handle both.
        /// </summary>
        public System.Nullable<System.Decimal> Precio_bruto { get; set; }
        public System.Nullable<System.Decimal> Precio_neto { get; set; }
        public System.Nullable<System.Decimal> Cantidad { get; set; }
        public System.Nullable<System.Decimal> Importe_bruto { get; set; }
        public System.Nullable<System.Decimal> Imp_dto_pp { get; set; }
        public System.Nullable<System.Decimal> Imp_dto_esp { get; set; }
        /// <summary>
        /// The two discounts each come as a byte calculation type, a value and an amount. Only the
        /// second also has an application byte. These byte codes are not interpreted anywhere in
        /// this class.
        /// </summary>
        public System.Nullable<System.Byte> Tipo_calculo_dto1 { get; set; }
        public System.Nullable<System.Decimal> Valor_dto1 { get; set; }
        public System.Nullable<System.Decimal> Importe_dto1 { get; set; }
        public System.Nullable<System.Byte> Tipo_calculo_dto2 { get; set; }
        public System.Nullable<System.Byte> Aplicacion_dto2 { get; set; }
        public System.Nullable<System.Decimal> Valor_dto2 { get; set; }
        public System.Nullable<System.Decimal> Importe_dto2 { get; set; }
        public System.Nullable<System.Decimal> Importe_base { get; set; }
        public System.Nullable<System.Decimal> Valor_iva { get; set; }
        public System.Nullable<System.Decimal> Importe_iva { get; set; }
        public System.Nullable<System.Decimal> Valor_recargo { get; set; }
        public System.Nullable<System.Decimal> Importe_recargo { get; set; }
        public System.Nullable<System.Byte> Aplicacion_irpf { get; set; }
        public System.Nullable<System.Decimal> Valor_irpf { get; set; }
        public System.Nullable<System.Decimal> Importe_irpf { get; set; }
        public System.Nullable<System.Decimal> Importe_total_linea { get; set; }
        public System.Nullable<System.Int16> Fk_codigo_iva { get; set; }
        public System.Nullable<System.Decimal> PVP { get; set; }
        public System.Nullable<System.Decimal> Valor_dto_esp { get; set; }
        /// <summary>
        /// Nullable bool with three states: true, false, or not stated.
        /// </summary>
        public System.Nullable<System.Boolean> Tarifa_iva_incluido { get; set; }
        public System.Nullable<System.Decimal> Importe_impuestos_incluidos { get; set; }
        public System.Nullable<System.Byte> Tipo_calculo_comisiones { get; set; }
        public System.Nullable<System.Decimal> Valor_comision1 { get; set; }
        public System.Nullable<System.Decimal> Valor_comision2 { get; set; }
        public System.Nullable<System.Decimal> Importe_comision1 { get; set; }
        public System.Nullable<System.Decimal> Importe_comision2 { get; set; }
        /// <summary>
        /// The associated-document fields are all nullable or strings, so a line with no associated
        /// document can leave every one of them null.
        /// </summary>
        public System.String Tipo_doc_asociado { get; set; }
        public System.String Serie_doc_asociado { get; set; }
        public System.Nullable<System.Int64> Numero_doc_asociado { get; set; }
        public System.Nullable<System.Guid> Id_doc_asociado { get; set; }
        public System.String SerieTipoDoc { get; set; }
        /// <summary>
        /// These five quantities are independent properties. This class does not enforce any
        /// relation between them.
        /// </summary>
        public System.Nullable<System.Decimal> Cantidad_asociada { get; set; }
        public System.Nullable<System.Decimal> Cantidad_anulada { get; set; }
        public System.Nullable<System.Decimal> Cantidad_pendiente { get; set; }
        public System.Nullable<System.Decimal> Cantidad_cargada { get; set; }
        public System.Nullable<System.Decimal> Cantidad_pendiente_cargar { get; set; }

        ///////////////////////////////////////////////////////////////
        //Ademas de los campos anteriores se agregan los siguientes//
        ///////////////////////////////////////////////////////////////

        public Boolean Promocion { get; set; }
        /// <summary>
        /// Unlike the nullable fields above, Promocion defaults to false. E_S is a free string with
        /// no format enforced here.
        /// </summary>
        public System.String E_S { get; set; }
    }
}
