/*
 * Carries an accounting entry's fiscal-year code, entry number and date for queries.
 */
using System;

namespace Globales.ClasesGlobales.Asientos
{
    public class AsientosConsultaDTO
    {
        public short CodigoEjercicio { get; set; }
        public int CodigoAsiento { get; set; }
        public DateTime Fecha { get; set; }
    }
}
