/*
 * Pairs a person code with nullable current and previous sales and purchase figures.
 */
namespace BelteFen
{
    public class FacturacionPersonaDto
    {
        public string Codigo { get; set; } = null!;
        public decimal? VentasActual { get; set; }
        public decimal? VentasAnterior { get; set; }
        public decimal? ComprasActual { get; set; }
        public decimal? ComprasAnterior { get; set; }
    }
}
