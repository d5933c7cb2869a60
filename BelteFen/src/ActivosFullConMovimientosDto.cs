/*
 * Extends the full asset bundle with top-level depreciation fields and the asset's movements. Each
 * movement is paired with its own distribution rows. The depreciation fields here are separate
 * properties from the same-named ones on the nested Activo, so filling one set does not fill the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace BelteFen
{
    public class ActivosFullConMovimientosDto : ActivosFullDto
    {
        #region Nuevas propiedades

        #region Propias de perdida de valor
        public DateTime? F_primera_amortizacion { get; set; }
        public DateTime? F_ultima_amortizacion { get; set; }
        public decimal? ImporteAmortizado { get; set; }
        public decimal? ImportePendiente { get; set; }
        /// <summary>
        /// Valor de revalorización de 1996
        /// </summary>
        public decimal? Importe_rev96 { get; set; }
        /// <summary>
        /// Amortización acumulada del valor de la revalorización de 1996
        /// </summary>
        public decimal? Importe_amortizacion_rev96 { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Starts as an empty list, so an asset with no movements can be enumerated without a null
        /// check.
        /// </summary>
        public List<MovInmovilizadoConRepartosDto> Movimientos { get; set; } = new List<MovInmovilizadoConRepartosDto>();
    }
    /// <summary>
    /// Wraps one movement together with the distribution rows that belong to it.
    /// </summary>
    public class MovInmovilizadoConRepartosDto
    {
        public Movs_inmovilizadoDto Movimiento { get; set; }
        /// <summary>
        /// Starts empty, while Movimiento itself starts null until assigned.
        /// </summary>
        public List<Movs_inmovilizado_repartosDto> Repartos { get; set; } = new List<Movs_inmovilizado_repartosDto>();
    }
}
