/*
 * One numbered parameter, with its value kept as text.
 */
namespace BelteFen
{
    public class ImportacionRendimientosParametroDto
    {
        public int Parametro { get; set; }
        public string Valor { get; set; }
    }
}
