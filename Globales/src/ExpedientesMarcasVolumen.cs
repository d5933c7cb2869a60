/*
 * Pairs an expediente Guid and integer Marca with optional Volumen and Volumen_granel figures.
 */
using System;

namespace Globales
{
    public class ExpedientesMarcasVolumen
    {
        public Guid Expediente { get; set; }
        public int Marca { get; set; }
        public decimal? Volumen { get; set; }
        public decimal? Volumen_granel { get; set; }
    }
}
