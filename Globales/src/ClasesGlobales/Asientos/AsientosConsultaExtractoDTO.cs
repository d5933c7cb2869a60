/*
 * Holds the filters for an entry extract: a date range, an entry-number range and an integration
 * status. The entry bounds are decimal here, unlike the int CodigoAsiento of AsientosConsultaDTO.
 */
using BelteFen;
using System;

namespace Globales.ClasesGlobales.Asientos
{
    public class AsientosConsultaExtractoDTO
    {
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public decimal AsientoInicio { get; set; }
        public decimal AsientoFin { get; set; }
        public EstadoIntegracionAlraliaEnum Tipo { set; get; }
    }
}
