/*
 * Adds a PuedeCerrar flag to the partial line entity, which property changes clear.
 */
using Mapster;

namespace CalreNix
{
    public partial class PresupuestosVentaLinea
    {
        /// <summary>
        /// Starts true; OnPropertyChanged sets it false after any primitive property changes value,
        /// but OnNavigationPropertyChanged leaves it as is.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
    }
}
