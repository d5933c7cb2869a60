using System;

namespace Globales
{
    /// <summary>
    /// Clientes de un mes: nuevos, acumulado de nuevos de los meses mostrados (TAM), los que vuelven
    /// a comprar y los inactivos.
    /// </summary>
    [Serializable]
    public class PeriodicidadClientes
    {
        public int Year { get; set; }
        public int Mes { get; set; }
        public string MesDescripcion { get; set; }
        public int ClientesNuevos { get; set; }
        public decimal ClientesTAM { get; set; }
        public int ClientesComprado { get; set; }
        public int ClientesInactivos { get; set; }

        /// <summary>
        /// Primer día del mes.
        /// </summary>
        public DateTime Fecha
        {
            get { return new DateTime(Year, Mes, 1); }
        }
    }
}
