/*
 * Traceability query keyed by series type, series and number, with a byte status, a person and a
 * lot.
 */
namespace Globales.ClasesGlobales.Documentos
{
    public class TrazabilidadConsultaDTO
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public byte Estado { get; set; }
        public string Persona { get; set; }
        public string Lote { get; set; }
    }
}
