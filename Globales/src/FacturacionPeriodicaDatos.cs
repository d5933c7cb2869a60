/*
 * Serializable parameters for a periodic invoicing run: source series and client lists,
 * destination series, optional payment form, a IsTarifaPatron flag and the run date.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    [Serializable]
    public class FacturacionPeriodicaDatos
    {
        /// <summary>
        /// Both lists have no initializer, so they are null until assigned.
        /// </summary>
        public List<string> SeriesOrigen { get; set; }
        public List<string> Clientes { get; set; }
        public string SerieDestino { get; set; }

        public int? FormaPago { get; set; }
        public bool IsTarifaPatron { get; set; }
        public DateTime Fecha{ get; set; }
    }
}
