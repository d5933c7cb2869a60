/*
 * Carries one file record: series and number, an alternative ID, person, representative, file type
 * and opening date, volume, internal notes, and a short Do code with the TieneOtrasDo flag beside
 * it.
 */
using System;

namespace Globales.ClasesGlobales.Expedientes
{
    public class ExpedienteDTO
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string IdAlternativo { get; set; }
        public string FkPersona { get; set; }
        public short FkDo { get; set; }
        public decimal Volumen { get; set; }
        public bool TieneOtrasDo { get; set; }
        public string NotasInternas { get; set; }
        public string FkRepresentante { get; set; }
        public short FkTipoExpediente { get; set; }
        public DateTime FechaApertura { get; set; }
     }
}
