/*
 * Reports the outcome of one safata import, with the series and number involved.
 */
namespace BelteFen
{
    public class ImportacionSafataResultadoDto
    {
        public ResultadoImportacionSafata Resultado { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }
}
