/*
 * One invoice line with its payment method, total, customer, article, quantity and serial number,
 * plus a selection flag; it has no logic.
 */
using System;

namespace BelteFen
{
    public class FacturaPromocionDto
    {
        public Guid Id { get; set; }
        public int? Empresa { get; set; }
        /// <summary>
        /// null! properties stay null until assigned.
        /// </summary>
        public string Serie { get; set; } = null!;
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha { get; set; }
        public string Forma_pago { get; set; } = null!;
        public decimal? Total { get; set; }
        public string Codigo_cliente { get; set; } = null!;
        public string? Nombre { get; set; }
        public string Articulo { get; set; } = null!;
        public string? Descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public string Num_serie { get; set; } = null!;
        /// <summary>
        /// A plain auto-property: unlike IsSelected in the SII DTOs, it raises no change
        /// notification.
        /// </summary>
        public bool Seleccionada { get; set; }
    }
}
