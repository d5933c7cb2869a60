using System;

namespace Globales
{
    /// <summary>
    /// Ventas (base imponible) de un mes, las del mismo mes del año anterior y el total de los
    /// doce meses acabados en él (TAM).
    /// </summary>
    [Serializable]
    public class VentasInforme
    {
        public int Mes { get; set; }
        public string MesDescripcion { get; set; }
        public int Year { get; set; }
        public decimal VentasMes { get; set; }
        public decimal VentasMesPreviousYear { get; set; }
        public decimal TAM { get; set; }
    }
}
