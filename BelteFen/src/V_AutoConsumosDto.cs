// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Gives, for each person, article and optional campaign, the kilos and litres entered, sold
    /// for self-consumption, and pending.
    /// </summary>
    public class V_AutoConsumosDto
    {
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Fk_persona { get; set; }
        /// <summary>
        /// NombreCompleto allows up to 403 characters, far longer than the other strings here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)] public System.String NombreCompleto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Fk_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_articulo { get; set; }
        public System.Nullable<System.Int32> Fk_campana { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_campaña { get; set; }
        public System.Decimal Kilos_entrados { get; set; }
        public System.Decimal Kilos_vendidos_autoconsumo { get; set; }
        /// <summary>
        /// Kilos_pendientes and Litros_pendientes are nullable while the entered and sold totals
        /// are not. Nothing here computes pending as entered minus sold, so with 100 entered and 40
        /// sold the pending field need not read 60.
        /// </summary>
        public System.Nullable<System.Decimal> Kilos_pendientes { get; set; }
        public System.Decimal Litros_entrados { get; set; }
        public System.Decimal Litros_vendidos_autoconsumo { get; set; }
        public System.Nullable<System.Decimal> Litros_pendientes { get; set; }
    }
}
