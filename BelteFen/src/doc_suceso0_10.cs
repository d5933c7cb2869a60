/*
 * Three plain auto-property carriers; CalcularDocPeticion pairs a DocDto with a SucesoDocDto,
 * whose IdLinea is nullable and may be left unset.
 */
using System;

namespace BelteFen
{
    public class TipoDocSerieNumeroDto
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }

    public class SucesoDocDto
    {
        public TipoSucesoDoc Tipo { get; set; }
        public Guid? IdLinea { get; set; }
        public string Campo { get; set; }
    }

    public class CalcularDocPeticion
    {
        public DocDto Documento { get; set; }
        public SucesoDocDto Suceso { get; set; }
    }
}
