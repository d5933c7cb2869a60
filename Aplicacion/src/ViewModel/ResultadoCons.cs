/*
 * Two data-only classes with settable properties and no logic: an ordered row with column id,
 * description and optional amount, and an invoice summary row.
 */
using System;

namespace Aplicacion.ViewModel
{
    public class ResultadoCons
    {
        public byte Order { get; set; }
        public string IdCol { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no amount at all.
        /// </summary>
        public decimal? Valor { get; set; }
    }

    public class ResultadoFacturasSinSecCamp
    {
        public string Serie { get; set; }

        public int Numero { get; set; }

        public DateTime FechaHora { get; set; }

        public string CodigoCliente { get; set; }

        public string DescCliente { get; set; }

        public decimal TotalFactura { get; set; }
    }

}
